/*
 * Routes shop controls to one of nine home decoration components, selected by homeIndex from 1 to
 * 9, and lights the matching tab sprite in home. Start finds each component by the name of its
 * GameObject, then calls Init, which reloads all nine. Every button method then switches on
 * homeIndex and forwards to that component: 1 carpet, 2 ground, 3 house, 4 door, 5 name, 6 bell, 7
 * box, 8 barrier, 9 background. Next, Previous, Buy and UnlockLevel also call Highlight
 * afterwards; element stepping and colour buttons do not.
 */
using UnityEngine;

public class Home : MonoBehaviour 
{
	/// <summary>
	/// Selected category. Next and Previous keep it between 1 and 9; any other value makes each
	/// switch below do nothing.
	/// </summary>
	internal int homeIndex = 1;
	/// <summary>
	/// Tab sprites indexed by homeIndex, so index 9 must exist.
	/// </summary>
	public UISprite[] home;
	Home_Bg home_Bg;
	Home_Barrier home_Barrier;
	Home_Box home_Box;
	Home_Bell home_Bell;
	Home_Carpet home_Carpet;
	Home_Ground home_Ground;
	Home_Door home_Door;
	Home_Name home_Name;
	Home_House home_House;

	void Start ()
	{
		// GameObject.Find sees only active objects, so each named object must be active when Start
		// runs; otherwise GetComponent is called on null.
		home_Bg = GameObject.Find ("Bg").GetComponent<Home_Bg> ();
		home_Box = GameObject.Find ("Box").GetComponent<Home_Box> ();
		home_Bell = GameObject.Find ("Bell").GetComponent<Home_Bell> ();
		home_Barrier = GameObject.Find ("Barrier").GetComponent<Home_Barrier> ();
		home_Carpet = GameObject.Find ("CarpetH").GetComponent<Home_Carpet> ();
		home_Ground = GameObject.Find ("GroundH").GetComponent<Home_Ground> ();
		home_Door = GameObject.Find ("Door").GetComponent<Home_Door> ();
		home_Name = GameObject.Find ("Name").GetComponent<Home_Name> ();
		home_House = GameObject.Find ("House").GetComponent<Home_House> ();
		// Init has to follow every lookup, because it calls into all nine components.
		Init ();
	}
		
	public void Next ()
	{
		home [homeIndex].enabled = false;
		// Next category with wrap: from 9, 10 stays 10 after the clamp and is reset to 1.
		homeIndex = Mathf.Clamp (homeIndex + 1, 0, 10);
		if (homeIndex >= 10) 
		{
			homeIndex = 1;
		}
		// Init switches the new tab off and Highlight switches it back on; swapping these two
		// calls would leave no tab lit.
		Init ();
		Highlight ();
	}
	
	public void Previous ()
	{
		home [homeIndex].enabled = false;
		// Previous category with wrap: from 1, 0 is reset to 9.
		homeIndex = Mathf.Clamp (homeIndex - 1, 0, 10);
		if (homeIndex <= 0) 
		{
			homeIndex = 9;
		}
		Init ();
		Highlight ();
	}

	public void Init ()
	{
		// Turns the current tab off; Highlight lights it again once the category is shown.
		home [homeIndex].enabled = false;
		// All nine components are reloaded, not only the selected one.
		home_Bg.Init ();
		home_Carpet.Init ();
		home_Bell.Init ();
		home_Box.Init ();
		home_Ground.Init ();
		home_House.Init ();
		home_Name.Init ();
		home_Door.Init ();
		home_Barrier.Init ();
	}

	public void UnlockLevel ()
	{
		// Forwards a paid level unlock to the selected component, then calls Highlight so the tab
		// and that component refresh.
		switch (homeIndex)
		{
		case 1:
			home_Carpet.LevelUnlock();
			break;
		case 2:
			home_Ground.LevelUnlock();
			break;
		case 3:
			home_House.LevelUnlock();
			break;
		case 4:
			home_Door.LevelUnlock();
			break;
		case 5:
			home_Name.LevelUnlock();
			break;
		case 6:
			home_Bell.LevelUnlock();
			break;
		case 7:
			home_Box.LevelUnlock();
			break;
		case 8:
			home_Barrier.LevelUnlock();
			break;
		case 9:
			home_Bg.LevelUnlock();
			break;
		}
		Highlight ();
	}

		public void Highlight ()
		{
		// Lights the tab for the current category, then asks its component to highlight, using the
		// same index mapping as the other switches.
		home [homeIndex].enabled = true;

		switch (homeIndex)
		{

		case 1:
			home_Carpet.Highlight ();
			break;
		case 2:
			home_Ground.Highlight ();
			break;
		case 3:
			home_House.Highlight ();
			break;
		case 4:
			home_Door.Highlight ();
			break;
		case 5:
			home_Name.Highlight ();
			break;
		case 6:
			home_Bell.Highlight ();
			break;
		case 7:
			home_Box.Highlight ();
			break;
		case 8:
			home_Barrier.Highlight ();
			break;
		case 9:
			home_Bg.Highlight ();
			break;
		}
	}
	
	/// <summary>
	/// Forwards a purchase to the selected component and re-highlights afterwards.
	/// </summary>
	public void Buy ()
	{
		switch (homeIndex)
		{
		case 1:
			home_Carpet.Buy ();
			break;
		case 2:
			home_Ground.Buy ();
			break;
		case 3:
			home_House.Buy ();
			break;
		case 4:
			home_Door.Buy ();
			break;
		case 5:
			home_Name.Buy ();
				break;
		case 6:
			home_Bell.Buy ();
			break;
		case 7:
			home_Box.Buy ();
			break;
		case 8:
			home_Barrier.Buy ();
			break;
		case 9:
			home_Bg.Buy ();
			break;
		}
		Highlight ();
	}


	/// <summary>
	/// Steps within the selected category. Unlike Buy, it does not call Highlight afterwards.
	/// </summary>
	public void NextElement ()
	{
		switch (homeIndex)
		{
		case 1:
			home_Carpet.Next ();
			break;
		case 2:
			home_Ground.Next ();
			break;
		case 3:
			home_House.Next ();
			break;
		case 4:
			home_Door.Next ();
			break;
		case 5:
			home_Name.Next ();
			break;
		case 6:
			home_Bell.Next ();
			break;
		case 7:
			home_Box.Next ();
			break;
		case 8:
			home_Barrier.Next ();
			break;
		case 9:
			home_Bg.Next ();
			break;
		}
	}
	
	/// <summary>
	/// Mirror of NextElement, forwarding Previous to the selected component.
	/// </summary>
	public void PreviousElement ()
	{
		switch (homeIndex)
		{
		case 1:
			home_Carpet.Previous ();
			break;
		case 2:
			home_Ground.Previous ();
			break;
		case 3:
			home_House.Previous ();
			break;
		case 4:
			home_Door.Previous ();
			break;
		case 5:
			home_Name.Previous ();
			break;
		case 6:
			home_Bell.Previous ();
			break;
		case 7:
			home_Box.Previous ();
			break;
		case 8:
			home_Barrier.Previous ();
			break;
		case 9:
			home_Bg.Previous ();
			break;
		}
	}

	/// <summary>
	/// Forwards the white choice to the selected component only. The six colour methods below use
	/// the same mapping, and none of them calls Highlight here.
	/// </summary>
	public void White ()
	{
		switch (homeIndex)
		{
		case 1:
			home_Carpet.White ();
			break;
		case 2:
			home_Ground.White ();
			break;
		case 3:
			home_House.White ();
			break;
		case 4:
			home_Door.White ();
			break;
		case 5:
			home_Name.White ();
			break;
		case 6:
			home_Bell.White ();
			break;
		case 7:
			home_Box.White ();
			break;
		case 8:
			home_Barrier.White ();
			break;
		case 9:
			home_Bg.White ();
			break;
		}

	}
	
	public void Black ()
	{
		switch (homeIndex)
		{
		case 1:
			home_Carpet.Black ();
			break;
		case 2:
			home_Ground.Black ();
			break;
		case 3:
			home_House.Black ();
			break;
		case 4:
			home_Door.Black ();
			break;
		case 5:
			home_Name.Black ();
			break;
		case 6:
			home_Bell.Black ();
			break;
		case 7:
			home_Box.Black ();
			break;
		case 8:
			home_Barrier.Black ();
			break;
		case 9:
			home_Bg.Black ();
			break;
		}
	}
	
	public void Red ()
	{
		switch (homeIndex)
		{
		case 1:
			home_Carpet.Red ();
			break;
		case 2:
			home_Ground.Red ();
			break;
		case 3:
			home_House.Red ();
			break;
		case 4:
			home_Door.Red ();
			break;
		case 5:
			home_Name.Red ();
			break;
		case 6:
			home_Bell.Red ();
			break;
		case 7:
			home_Box.Red ();
			break;
		case 8:
			home_Barrier.Red ();
			break;
		case 9:
			home_Bg.Red ();
			break;
		}
	}
	
	public void Blue ()
	{
		switch (homeIndex)
		{
		case 1:
			home_Carpet.Blue ();
			break;
		case 2:
			home_Ground.Blue ();
			break;
		case 3:
			home_House.Blue ();
			break;
		case 4:
			home_Door.Blue ();
			break;
		case 5:
			home_Name.Blue ();
			break;
		case 6:
			home_Bell.Blue ();
			break;
		case 7:
			home_Box.Blue ();
			break;
		case 8:
			home_Barrier.Blue ();
			break;
		case 9:
			home_Bg.Blue ();
			break;
		}
	}
	
	public void Green ()
	{
		switch (homeIndex)
		{
		case 1:
			home_Carpet.Green ();
			break;
		case 2:
			home_Ground.Green ();
			break;
		case 3:
			home_House.Green ();
			break;
		case 4:
			home_Door.Green ();
			break;
		case 5:
			home_Name.Green ();
			break;
		case 6:
			home_Bell.Green ();
			break;
		case 7:
			home_Box.Green ();
			break;
		case 8:
			home_Barrier.Green ();
			break;
		case 9:
			home_Bg.Green ();
			break;
		}
	}

	public void Purple ()
	{
		switch (homeIndex)
		{
		case 1:
			home_Carpet.Purple ();
			break;
		case 2:
			home_Ground.Purple ();
			break;
		case 3:
			home_House.Purple ();
			break;
		case 4:
			home_Door.Purple ();
			break;
		case 5:
			home_Name.Purple ();
			break;
		case 6:
			home_Bell.Purple ();
			break;
		case 7:
			home_Box.Purple ();
			break;
		case 8:
			home_Barrier.Purple ();
			break;
		case 9:
			home_Bg.Purple ();
			break;
		}
	}
	
	public void Yellow ()
	{
		switch (homeIndex)
		{
		case 1:
			home_Carpet.Yellow ();
			break;
		case 2:
			home_Ground.Yellow ();
			break;
		case 3:
			home_House.Yellow ();
			break;
		case 4:
			home_Door.Yellow ();
			break;
		case 5:
			home_Name.Yellow ();
			break;
		case 6:
			home_Bell.Yellow ();
			break;
		case 7:
			home_Box.Yellow ();
			break;
		case 8:
			home_Barrier.Yellow ();
			break;
		case 9:
			home_Bg.Yellow ();
			break;
		}
	}
}
