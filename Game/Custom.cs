/*
 * Routes the customization screen's buttons to one of three editors, the Home, Room or Clothes
 * component, chosen by Loader.custom (1, 2 or 3); any other value makes every routed call do
 * nothing. Awake caches scene labels, sprites, color buttons and the three editors in static
 * fields, so other classes can read them and the static Locked can run without an instance. Locked
 * and LockedQuit show and hide the children of the lock overlay. UnlockLevel and Buy also play the
 * happy animation and set the joy gain after the editor's own step.
 */
using UnityEngine;

public class Custom : MonoBehaviour {
	
	internal static UILabel price;
	internal static UILabel unlock;
	internal static UILabel level;
	internal static UILabel newItem;
	internal static Animation buyAnim;
	internal static UISprite on;
	internal static UISprite off;
	private static Transform locked;
	public static Transform levelLock;

	
	public static Vector2 visible;
	public static Vector2 invisible;
	public static Vector2 colorOn;
	public static Vector2 colorOff;
	
	internal static Transform white;
	internal static Transform black;
	internal static Transform red;
	internal static Transform blue;
	internal static Transform green;
	internal static Transform purple;
	internal static Transform yellow;
	
	internal static Home home;
	internal static Room room;
	internal static Clothes clothes;
	
	
	void Awake(){
		
		// Each lookup is by exact object name; GameObject.Find returns null for a missing or
		// inactive object, and the chained GetComponent then throws, which stops the rest of
		// Awake.
		price = GameObject.Find("Label - price Custom").GetComponent<UILabel>();
		unlock = GameObject.Find("Label - unlock Custom").GetComponent<UILabel>();
		level = GameObject.Find("Label - level").GetComponent<UILabel>();
		newItem = GameObject.Find("Label - new Custom").GetComponent<UILabel>();
		buyAnim = GameObject.Find("Sprite - diamond ghost").GetComponent<Animation>();
		on = GameObject.Find("Sprite - on").GetComponent<UISprite>();
		off = GameObject.Find("Sprite - off").GetComponent<UISprite>();
		locked = GameObject.Find("Lock").GetComponent<Transform>();
		levelLock = GameObject.Find("Sprite - level Custom").GetComponent<Transform>();
		blue = GameObject.Find("Button - blue").GetComponent<Transform>();
		red = GameObject.Find("Button - red").GetComponent<Transform>();
		white = GameObject.Find("Button - white").GetComponent<Transform>();
		black = GameObject.Find("Button - black").GetComponent<Transform>();
		green = GameObject.Find("Button - green").GetComponent<Transform>();
		purple = GameObject.Find("Button - purple").GetComponent<Transform>();
		yellow = GameObject.Find("Button - yellow").GetComponent<Transform>();
		
		home = GameObject.Find("Custom Home").GetComponent<Home>();
		room = GameObject.Find("Custom Room").GetComponent<Room>();
		clothes = GameObject.Find("Custom Clothes").GetComponent<Clothes>();
		
		visible = new Vector2(-125f,86f);
		invisible = new Vector2(1500f,86f);
		colorOn = new Vector2(0.75f,0.75f);
		colorOff = new Vector2(1f,1f);
		
		// Gives price a numeric starting value, because Locked parses price.text as an int and
		// would throw on text that is not a whole number.
		price.text = "0";
		
	}
	
	
	public void UnlockLevel(){
		
		// Separate ifs rather than else-if: each test reads Loader.custom afresh, so exactly one
		// editor is called as long as that editor leaves Loader.custom unchanged.
		if(Loader.custom == 1){
			home.UnlockLevel();
		}
		
		if(Loader.custom == 2){
			room.UnlockLevel();
		}
		
		if(Loader.custom == 3){
			clothes.UnlockLevel();
		}
		
		// Hides the lock overlay that Locked opened, then sets besoins.addJoy to twice
		// miniGames.addJoy; for example, 4 becomes 8, while Buy sets half of it, 2.
		LockedQuit();
		Loader.anims.AnimationHappy();
		Loader.besoins.addJoy = Loader.miniGames.addJoy * 2f;
	}
	
	public void Next(){
		if(Loader.custom == 1){
			home.Next();
		}
		
		if(Loader.custom == 2){
			room.Next();
		}
		
		if(Loader.custom == 3){
			clothes.Next();
		}
	}
	
	public void Previous(){
		if(Loader.custom == 1){
			home.Previous();
		}
		
		if(Loader.custom == 2){
			room.Previous();
		}

		if(Loader.custom == 3){
			clothes.Previous();
		}
	}
	
	public void Init(){
		
		if(Loader.custom == 1){
			home.Init();
		}
		
		if(Loader.custom == 2){
			room.Init();
		}

		if(Loader.custom == 3){
			clothes.Init();
		}
	}
	
	public void Highlight(){
		
		if(Loader.custom == 1){
			// The editor highlights first, and then its current entry is enabled again, so that
			// entry stays shown whatever Highlight changed; homeIndex, roomIndex and clothesIndex
			// must be valid indexes into their arrays.
			home.Highlight();
			
			// Maison active
			home.home[home.homeIndex].enabled = true;
		}
		
		
		if(Loader.custom == 2){
			room.Highlight();
			
			// Chambre active
			room.room[room.roomIndex].enabled = true;
		}

		if(Loader.custom == 3){
			clothes.Highlight();
			
			// Vêtement actif
			clothes.clothes[clothes.clothesIndex].enabled = true;
		}
	}
	
	public void Buy(){

		if(Loader.custom == 1){
			home.Buy();
		}
		
		if(Loader.custom == 2){
			room.Buy();
		}
		
		if(Loader.custom == 3){
			clothes.Buy();
		}
		
		// Any purchase plays the happy animation and sets the joy gain to half the mini-game rate.
		Loader.anims.AnimationHappy();	
		Loader.besoins.addJoy = Loader.miniGames.addJoy / 2f;
	}
	
	public void NextElement(){
		if(Loader.custom == 1){
			home.NextElement();
		}
		
		if(Loader.custom == 2){
			room.NextElement();
		}
		
		if(Loader.custom == 3){
			clothes.NextElement();
		}
	}
	
	public void PreviousElement(){
		if(Loader.custom == 1){
			home.PreviousElement();
		}
		
		if(Loader.custom == 2){
			room.PreviousElement();
		}

		if(Loader.custom == 3){
			clothes.PreviousElement();
		}
	}
	
	public void White(){
		
		if(Loader.custom == 1){
			home.White();
		}
		
		if(Loader.custom == 2){
			room.White();
		}
		
		if(Loader.custom == 3){
			clothes.White();
		}
	}
	
	public void Black(){
		
		if(Loader.custom == 1){
			home.Black();
		}
		
		if(Loader.custom == 2){
			room.Black();
		}
		
		if(Loader.custom == 3){
			clothes.Black();
		}
	}
	
	public void Red(){
		
		if(Loader.custom == 1){
			home.Red();
		}
		
		if(Loader.custom == 2){
			room.Red();
		}
		
		if(Loader.custom == 3){
			clothes.Red();
		}
	}
	
	public void Blue(){
		
		if(Loader.custom == 1){
			home.Blue();
		}
		
		if(Loader.custom == 2){
			room.Blue();
		}
		
		if(Loader.custom == 3){
			clothes.Blue();
		}
	}
	
	public void Green(){
		
		if(Loader.custom == 1){
			home.Green();
		}
		
		if(Loader.custom == 2){
			room.Green();
		}

		if(Loader.custom == 3){
			clothes.Green();
		}
	}
	
	public void Purple(){
		
		if(Loader.custom == 1){
			home.Purple();
		}
		
		if(Loader.custom == 2){
			room.Purple();
		}

		if(Loader.custom == 3){
			clothes.Purple();
		}
	}
	
	public void Yellow(){
		
		if(Loader.custom == 1){
			home.Yellow();
		}
		
		if(Loader.custom == 2){
			room.Yellow();
		}

		if(Loader.custom == 3){
			clothes.Yellow();
		}
	}
	
	/// <summary>
	/// Static so it can run without an instance, using only fields that Awake cached; it plays the
	/// need-coins sound, shows every child of the lock overlay, plays its animation and fills the
	/// unlock panel.
	/// </summary>
	public static void Locked(){

		Loader.audioPlus.clip = Loader.son.needCoins;
		Loader.audioPlus.Play();
		
		foreach(Transform child in locked){
			child.gameObject.SetActive(true);
		}
		
		Animation anim = GameObject.Find("Lock - main").GetComponent<Animation>();
		anim.Play();
		
		UILabel levelToReach = GameObject.Find("Label - level Unlock").GetComponent<UILabel>();
		UILabel unlockPrice = GameObject.Find("Label - unlock price").GetComponent<UILabel>();
		
		// The required level is copied from the unlock label, and the unlock price is double the
		// current price, so price "250" shows "500"; int.Parse throws if price.text is not a whole
		// number.
		levelToReach.text = unlock.text;
		unlockPrice.text = (int.Parse(price.text) * 2).ToString();
		
	}
	
	/// <summary>
	/// Hides the same children that Locked showed; UnlockLevel calls this after the editor unlocks.
	/// </summary>
	public void LockedQuit(){
		foreach(Transform child in locked){
			child.gameObject.SetActive(false);
		}
	}
	


	
}
