/*
 * Keeps the shop's shared state in static fields and drives the shop screen in one of two modes,
 * chosen by Loader.market: 1 routes through Food, and 2 routes to Medics. Awake caches each label,
 * the lock panel, the level-lock sprite and both selectors by scene name, so the category classes
 * can write Market.price, Market.count and the other labels directly. Category buttons set
 * foodOrder before forwarding. Locked and LockedQuit open and close the unlock dialog that the
 * category Buy methods trigger.
 */
using UnityEngine;

public class Market : MonoBehaviour {

	//labels
	internal static UILabel price;
	internal static UILabel unlock;
	internal static UILabel level;
	internal static UILabel newItem;
	internal static UILabel itemName;
	internal static Animation buyAnim;
	internal static UILabel count;
	internal static UILabel foodBonus;
	internal static UILabel lifeBonus;

	//selected food category
	internal static int foodOrder;

	//lock
	static Transform locked;
	public static Transform levelLock;
	public static Vector2 visible;
	public static Vector2 invisible;

	//classes
	internal static Food food;
	internal static Medics medics;

	//awake
	void Awake () {

		price = GameObject.Find("Label - price Market").GetComponent<UILabel>();
		unlock = GameObject.Find("Label - unlock Market").GetComponent<UILabel>();
		level = GameObject.Find("Label - level").GetComponent<UILabel>();
		newItem = GameObject.Find("Label - new Market").GetComponent<UILabel>();
		itemName = GameObject.Find("Label - itemName").GetComponent<UILabel>();
		buyAnim = GameObject.Find("Sprite - diamond ghost").GetComponent<Animation>();
		count = GameObject.Find("Label - market Count").GetComponent<UILabel>();
		foodBonus = GameObject.Find("Label - food").GetComponent<UILabel>();
		lifeBonus = GameObject.Find("Label - life").GetComponent<UILabel>();
		locked = GameObject.Find("Lock").GetComponent<Transform>();
		levelLock = GameObject.Find("Sprite - level Market").GetComponent<Transform>();
		food = GameObject.Find("Selection - food").GetComponent<Food>();
		medics = GameObject.Find("Selection - medics").GetComponent<Medics>();
		// The categories move levelLock between these two local positions rather than disabling
		// it; x 1500 places it far to the right of the visible spot.
		visible = new Vector2(-125f, 86f);
		invisible = new Vector2(1500f, 86f);
		// Starting at "0" lets int.Parse on this label succeed before any item's Show has written
		// a real price.
		price.text = "0";

	}

	//unlock level
	public void UnlockLevel(){
		// Only food categories have level unlocks, and the dialog is closed whether or not the
		// coins were enough.
		if (Loader.market == 1){
			food.UnlockLevel();
		}
		LockedQuit();
	}

	//meals
	public void Meals(){
		// Init deactivates the stored item, Show reactivates it and fills the labels, and
		// NextElement then deactivates it and shows the next one. Opening a category therefore
		// lands one item past the stored position, for example item 2 while the position is 1.
		foodOrder = 1;
		Init();
		food.Show();
		NextElement();
	}

	//fruits
	public void Fruits(){
		foodOrder = 2;
		Init();
		food.Show();
		NextElement();
	}

	//candies
	public void Candies(){
		foodOrder = 3;
		Init();
		food.Show();
		NextElement();
	}

	//veggies
	public void Veggies(){
		foodOrder = 4;
		Init();
		food.Show();
		NextElement();
	}

	//drinks
	public void Drink(){
		foodOrder = 5;
		Init();
		food.Show();
		NextElement();
	}

	//init
	public void Init(){
		if (Loader.market == 1){
			food.Init();
		}
		if (Loader.market == 2){
			medics.Init();
			newItem.enabled = false;
		}
	}

	//buy
	public void Buy(){
		if (Loader.market == 1){
			food.Buy();
		}
		if (Loader.market == 2){
			medics.Buy();
		}
	}

	//next
	public void NextElement(){
		if (Loader.market == 1){
			food.NextElement();
		}
		if (Loader.market == 2){
			// Running Init first also moves the level lock aside and hides the new-item badge,
			// because medics have no unlock levels.
			Init();
			medics.NextElement();
		}
	}

	//previous
	public void PreviousElement(){
		if (Loader.market == 1){
			food.PreviousElement();
		}
		if (Loader.market == 2){
			Init();
			medics.PreviousElement();
		}
	}

	//show lock
	public static void Locked(){

		Loader.audioPlus.clip = Loader.son.needCoins;
		Loader.audioPlus.Play();

		foreach (Transform child in locked){
			child.gameObject.SetActive(true);
		}

		Animation lockAnim = GameObject.Find("Lock - main").GetComponent<Animation>();
		lockAnim.Play();

		UILabel levelLabel = GameObject.Find("Label - level Unlock").GetComponent<UILabel>();
		UILabel priceLabel = GameObject.Find("Label - unlock price").GetComponent<UILabel>();
		levelLabel.text = unlock.text;
		// The cost shown is ten times the current item's price, which is the amount the category
		// LevelUnlock methods charge.
		priceLabel.text = (int.Parse(price.text) * 10).ToString();

	}

	//hide lock
	public void LockedQuit(){
		foreach (Transform child in locked){
			child.gameObject.SetActive(false);
		}
	}
}
