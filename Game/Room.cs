/*
 * Routes the shop's controls to one of eight item categories picked by roomIndex: 1 carpet, 2
 * ground, 3 book, 4 light, 5 tv, 6 wall, 7 window, 8 kitchen. Every public action switches on
 * roomIndex and forwards the same-named call to that category's component. The eight components
 * all write the same shared Custom labels, so whichever one ran Show last decides what the price,
 * lock and swatch widgets display.
 */
using UnityEngine;

public class Room : MonoBehaviour {

	internal int roomIndex = 1;
	/// <summary>
	/// Indexed by roomIndex, so it needs at least nine entries; Next and Previous never select
	/// entry 0.
	/// </summary>
	public UISprite[] room;
	Room_Book room_Book;
	Room_Kitchen room_Kitchen;
	Room_Window room_Window;
	Room_Wall room_Wall;
	Room_Carpet room_Carpet;
	Room_Ground room_Ground;
	Room_Light room_Light;
	Room_Tv room_Tv;

	/// <summary>
	/// Each named object must exist and carry the component, or Start throws before Init runs.
	/// Start calls Init without Highlight, so the shared labels first show the kitchen's values,
	/// because the kitchen is initialised last.
	/// </summary>
	void Start () {
		room_Book = GameObject.Find("Book").GetComponent<Room_Book>();
		room_Window = GameObject.Find("Window").GetComponent<Room_Window>();
		room_Wall = GameObject.Find("Wall").GetComponent<Room_Wall>();
		room_Kitchen = GameObject.Find("Kitchen").GetComponent<Room_Kitchen>();
		room_Carpet = GameObject.Find("CarpetR").GetComponent<Room_Carpet>();
		room_Ground = GameObject.Find("GroundR").GetComponent<Room_Ground>();
		room_Light = GameObject.Find("Light").GetComponent<Room_Light>();
		room_Tv = GameObject.Find("Tv").GetComponent<Room_Tv>();
		Init();
		
	}

	/// <summary>
	/// Hides the old category's sprite first, because Init and Highlight only touch the new index.
	/// Going forward from 8, the clamp gives 9, which wraps to 1.
	/// </summary>
	public void Next(){
		room[roomIndex].enabled = false;
		roomIndex = Mathf.Clamp(roomIndex+1, 0, 9);
		if(roomIndex>=9){roomIndex=1;}
		Init();Highlight();
	}
	/// <summary>
	/// Going back from 1, the clamp gives 0, which wraps to 8.
	/// </summary>
	public void Previous(){
		room[roomIndex].enabled = false;
		roomIndex = Mathf.Clamp(roomIndex-1, 0, 9);
		if(roomIndex<=0){roomIndex=8;}
		Init();Highlight();
	}
	/// <summary>
	/// Reloads all eight components from saved data, and each one clears its pulse. The kitchen
	/// runs last, so its values stay in the shared labels until Highlight runs for the selected
	/// category.
	/// </summary>
	public void Init(){
		room[roomIndex].enabled = false;
		room_Book.Init();
		room_Carpet.Init();
		room_Wall.Init();
		room_Window.Init();
		room_Ground.Init();
		room_Tv.Init();
		room_Light.Init();
		room_Kitchen.Init();
	}
	/// <summary>
	/// The component's Init clears its highlight, so the trailing Highlight restores the pulse, the
	/// swatch and the labels for this category.
	/// </summary>
	public void UnlockLevel(){
		switch(roomIndex){
			case 1:	room_Carpet.LevelUnlock();
				 break;
			case 2:	room_Ground.LevelUnlock();
				 break;
			case 3:	room_Book.LevelUnlock();
				 break;
			case 4:	room_Light.LevelUnlock();
				 break;
			case 5:	room_Tv.LevelUnlock();
				 break;
			case 6:	room_Wall.LevelUnlock();
				 break;
			case 7:	room_Window.LevelUnlock();
				 break;
			case 8:	room_Kitchen.LevelUnlock();
				 break;
	}	Highlight();
	}
	public void Highlight(){
		room[roomIndex].enabled = true;
		switch(roomIndex){
			case 1:	room_Carpet.Highlight();
				 break;
			case 2:	room_Ground.Highlight();
				 break;
			case 3:	room_Book.Highlight();
				 break;
			case 4:	room_Light.Highlight();
				 break;
			case 5:	room_Tv.Highlight();
				 break;
			case 6:	room_Wall.Highlight();
				 break;
			case 7:	room_Window.Highlight();
				 break;
			case 8:	room_Kitchen.Highlight();
				 break;
		}
	}
	/// <summary>
	/// The component reads its price and unlock level back from the shared labels, so Highlight
	/// must have last shown this category before Buy is called.
	/// </summary>
	public void Buy(){
	    switch(roomIndex){
			case 1:	room_Carpet.Buy();
				 break;
			case 2:	room_Ground.Buy();
				 break;
			case 3:	room_Book.Buy();
				 break;
			case 4:	room_Light.Buy();
				 break;
			case 5:	room_Tv.Buy();
				 break;
			case 6:	room_Wall.Buy();
				 break;
			case 7:	room_Window.Buy();
				 break;
			case 8:	room_Kitchen.Buy();
				 break;
	}	Highlight();
	}
	/// <summary>
	/// Changes the shown item without calling Highlight, so the component's pulse and swatch state
	/// stay as they were.
	/// </summary>
	public void NextElement(){
		switch(roomIndex){
			case 1:	room_Carpet.Next();
				 break;
			case 2:	room_Ground.Next();
				 break;
			case 3:	room_Book.Next();
				 break;
			case 4:	room_Light.Next();
				 break;
			case 5:	room_Tv.Next();
				 break;
			case 6:	room_Wall.Next();
				 break;
			case 7:	room_Window.Next();
				 break;
			case 8:	room_Kitchen.Next();
				 break;
		}
	}
	public void PreviousElement(){
		switch(roomIndex){
			case 1:	room_Carpet.Previous();
				 break;
			case 2:	room_Ground.Previous();
				 break;
			case 3:	room_Book.Previous();
				 break;
			case 4:	room_Light.Previous();
				 break;
			case 5:	room_Tv.Previous();
				 break;
			case 6:	room_Wall.Previous();
				 break;
			case 7:	room_Window.Previous();
				 break;
			case 8:	room_Kitchen.Previous();
				 break;
		}
	}
	
	
	
	
	
	
	/// <summary>
	/// Each colour method forwards to the selected category, which stores the colour index and runs
	/// its own Highlight. Room's own sprite is left as it is.
	/// </summary>
	public void White(){
		switch(roomIndex){
			case 1:	room_Carpet.White();
				 break;
			case 2:	room_Ground.White();
				 break;
			case 3:	room_Book.White();
				 break;
			case 4:	room_Light.White();
				 break;
			case 5:	room_Tv.White();
				 break;
			case 6:	room_Wall.White();
				 break;
			case 7:	room_Window.White();
				 break;
			case 8:	room_Kitchen.White();
				 break;
		}
	}
	public void Black(){
		switch(roomIndex){
			case 1:	room_Carpet.Black();
				 break;
			case 2:	room_Ground.Black();
				 break;
			case 3:	room_Book.Black();
				 break;
			case 4:	room_Light.Black();
				 break;
			case 5:	room_Tv.Black();
				 break;
			case 6:	room_Wall.Black();
				 break;
			case 7:	room_Window.Black();
				 break;
			case 8:	room_Kitchen.Black();
				 break;
		}
	}
	public void Red(){
		switch(roomIndex){
			case 1:	room_Carpet.Red();
				 break;
			case 2:	room_Ground.Red();
				 break;
			case 3:	room_Book.Red();
				 break;
			case 4:	room_Light.Red();
				 break;
			case 5:	room_Tv.Red();
				 break;
			case 6:	room_Wall.Red();
				 break;
			case 7:	room_Window.Red();
				 break;
			case 8:	room_Kitchen.Red();
				 break;
		}
	}
	public void Blue(){
		switch(roomIndex){
			case 1:	room_Carpet.Blue();
				 break;
			case 2:	room_Ground.Blue();
				 break;
			case 3:	room_Book.Blue();
				 break;
			case 4:	room_Light.Blue();
				 break;
			case 5:	room_Tv.Blue();
				 break;
			case 6:	room_Wall.Blue();
				 break;
			case 7:	room_Window.Blue();
				 break;
			case 8:	room_Kitchen.Blue();
				 break;
		}
	}
	public void Green(){
		switch(roomIndex){
			case 1:	room_Carpet.Green();
				 break;
			case 2:	room_Ground.Green();
				 break;
			case 3:	room_Book.Green();
				 break;
			case 4:	room_Light.Green();
				 break;
			case 5:	room_Tv.Green();
				 break;
			case 6:	room_Wall.Green();
				 break;
			case 7:	room_Window.Green();
				 break;
			case 8:	room_Kitchen.Green();
				 break;
		}
	}
	public void Purple(){
		switch(roomIndex){
			case 1:	room_Carpet.Purple();
				 break;
			case 2:	room_Ground.Purple();
				 break;
			case 3:	room_Book.Purple();
				 break;
			case 4:	room_Light.Purple();
				 break;
			case 5:	room_Tv.Purple();
				 break;
			case 6:	room_Wall.Purple();
				 break;
			case 7:	room_Window.Purple();
				 break;
			case 8:	room_Kitchen.Purple();
				 break;
		}
	}
	public void Yellow(){
		switch(roomIndex){
			case 1:	room_Carpet.Yellow();
				 break;
			case 2:	room_Ground.Yellow();
				 break;
			case 3:	room_Book.Yellow();
				 break;
			case 4:	room_Light.Yellow();
				 break;
			case 5:	room_Tv.Yellow();
				 break;
			case 6:	room_Wall.Yellow();
				 break;
			case 7:	room_Window.Yellow();
				 break;
			case 8:	room_Kitchen.Yellow();
				 break;
		}
	}
}
