/*
 * Runs the drink category with the same flow as the other food categories: navigation wraps over
 * positions 1 to Length - 1, Show fills Market's labels, and Buy or LevelUnlock spend coins stored
 * in PlayerPrefs. Counts are kept under "Market_Drinks" plus the position, with -1 meaning
 * level-locked. Buy and LevelUnlock parse the price Show last wrote, so Show has to run first for
 * the current item.
 */
using UnityEngine;

public class Market_Drinks : MonoBehaviour {
	
	//init var
	int init;
	int element;

	//obs
	public GameObject[] drinks;
	public int[] price;
	public int[] unlock;

	// information
	int market_DrinksOrder = 1;

	//init
	public void Init(){

		// element also sets the offset into Food's bonus arrays, so changing the array length
		// moves which bonus entries are read.
		element = drinks.Length;
		drinks[market_DrinksOrder].SetActive(false);

	}

	//level unlock
	public void LevelUnlock(){
		
		if (PlayerPrefs.GetInt("Coins") >= (int.Parse(Market.price.text)*10)){
			
			// The charge is ten times the displayed price, matching the figure Market.Locked
			// shows. The key is set straight to 1, replacing the -1 lock.
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Market.price.text)*10);
			PlayerPrefs.SetInt("Market_" + "Drinks" + market_DrinksOrder, 1);
			Market.levelLock.localPosition = Market.invisible; //lock pos
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString(); //refresh coins
			Market.buyAnim.Play(); //play anim buy
			Show ();
			
		}else{
			
			Loader.Video();

		}
		
	}

	//decide which drinks
	public void Buy(){
		if (PlayerPrefs.GetInt("Coins") >= int.Parse (Market.price.text) ){
			if (PlayerPrefs.GetInt("Market_" + "Drinks" + market_DrinksOrder) == -1 && int.Parse(Market.level.text) < int.Parse (Market.unlock.text)){
				
				Market.Locked();
				
			}else{
				
				PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Market.price.text));
				// Adds one to the stored count; an item reset from -1 to 0 by Show goes to 1.
				PlayerPrefs.SetInt("Market_" + "Drinks" + market_DrinksOrder,(PlayerPrefs.GetInt("Market_" + "Drinks" + market_DrinksOrder)) + 1);
				Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString(); //refresh coins
				Market.buyAnim.Play(); //play anim buy
				Show();

			}
		}else{
			
			Loader.Video();
			
		}
	}
	
	//next
	public void Next(){
		
		drinks[market_DrinksOrder].SetActive(false);
		market_DrinksOrder = Mathf.Clamp((market_DrinksOrder + 1), 0, element);
		if(market_DrinksOrder >= element){
			market_DrinksOrder = 1;
		}
		Show();
		
	}
	
	//previous
	public void Previous(){
		
		drinks[market_DrinksOrder].SetActive(false);
		// Stepping back from 1 clamps to 0, which wraps to element - 1, for example 3 with 4
		// entries.
		market_DrinksOrder = Mathf.Clamp((market_DrinksOrder - 1), 0, element);
		if(market_DrinksOrder <= 0){
			market_DrinksOrder = element - 1;
		}
		Show();
		
	}

	//show
	public void Show(){

		drinks[market_DrinksOrder].SetActive(true);
		Market.price.text = price[market_DrinksOrder].ToString();
		Market.itemName.text = drinks[market_DrinksOrder].ToString().Replace("(UnityEngine.GameObject)", "");
		// Drinks read the block after the candy entries: with 4 entries, positions 1 to 3 read
		// indices 4 to 6.
		Market.foodBonus.text = Market.food.foodBonus[market_DrinksOrder + element - 1].ToString();
		Market.lifeBonus.text = Market.food.lifeBonus[market_DrinksOrder + element - 1].ToString();
		Market.count.text = Mathf.Clamp(PlayerPrefs.GetInt("Market_" + "Drinks" + market_DrinksOrder), 0, 999).ToString();
		Market.unlock.text = unlock[market_DrinksOrder].ToString();

		//new item
		if (int.Parse(Market.level.text) == int.Parse(Market.unlock.text)){
			// The badge appears only when the player level equals the unlock level exactly, not
			// once it is passed.
			Market.newItem.enabled = true;
		}else{
			Market.newItem.enabled = false;
		}

		//lock
		if (int.Parse(Market.level.text) >= int.Parse(Market.unlock.text)){
			// Reaching the unlock level turns a stored -1 into 0, so the item can be bought and
			// its count shows 0.
			Market.levelLock.localPosition = Market.invisible;
			if (PlayerPrefs.GetInt("Market_" + "Drinks" + market_DrinksOrder) == -1){
				PlayerPrefs.SetInt("Market_" + "Drinks" + market_DrinksOrder, 0);
			}
		}else if (PlayerPrefs.GetInt("Market_" + "Drinks" + market_DrinksOrder) == -1){
			Market.levelLock.localPosition = Market.visible;
		}else{
			Market.levelLock.localPosition = Market.invisible;
		}

	}
}
