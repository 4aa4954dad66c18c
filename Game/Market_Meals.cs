/*
 * Runs the meal category with the same steps as the other food categories. Navigation wraps over
 * positions 1 to Length - 1, and Show writes price, bonuses, count and lock state to Market's
 * labels. Buy and LevelUnlock take coins from PlayerPrefs. Counts are stored under "Market_Meals"
 * plus the position, with -1 meaning locked until the player's level reaches the item's unlock
 * value.
 */
using UnityEngine;

public class Market_Meals : MonoBehaviour {
	
	//init var
	int init;
	int element;

	//obs
	public GameObject[] meals;
	public int[] price;
	public int[] unlock;

	// information
	int market_MealsOrder = 1;

	//init
	public void Init(){

		// Deactivating the stored item here keeps only one meal active once Show runs again.
		element = meals.Length;
		meals[market_MealsOrder].SetActive(false);

	}

	//level unlock
	public void LevelUnlock(){
		
		if (PlayerPrefs.GetInt("Coins") >= (int.Parse(Market.price.text)*10)){
			
			// On success this subtracts ten times the parsed price label, for example 300 for a
			// price of 30, and stores 1 for this meal.
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Market.price.text)*10);
			PlayerPrefs.SetInt("Market_" + "Meals" + market_MealsOrder, 1);
			Market.levelLock.localPosition = Market.invisible; //lock pos
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString(); //refresh coins
			Market.buyAnim.Play(); //play anim buy
			Show ();
			
		}else{
			
			Loader.Video();

		}
		
	}

	//decide which meals
	public void Buy(){
		if (PlayerPrefs.GetInt("Coins") >= int.Parse (Market.price.text) ){
			// A locked meal opens Market's lock dialog and spends nothing; any other state deducts
			// the price and adds one.
			if (PlayerPrefs.GetInt("Market_" + "Meals" + market_MealsOrder) == -1 && int.Parse(Market.level.text) < int.Parse (Market.unlock.text)){
				
				Market.Locked();
				
			}else{
				
				PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Market.price.text));
				PlayerPrefs.SetInt("Market_" + "Meals" + market_MealsOrder,(PlayerPrefs.GetInt("Market_" + "Meals" + market_MealsOrder)) + 1);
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
		
		meals[market_MealsOrder].SetActive(false);
		market_MealsOrder = Mathf.Clamp((market_MealsOrder + 1), 0, element);
		if(market_MealsOrder >= element){
			market_MealsOrder = 1;
		}
		Show();
		
	}
	
	//previous
	public void Previous(){
		
		meals[market_MealsOrder].SetActive(false);
		market_MealsOrder = Mathf.Clamp((market_MealsOrder - 1), 0, element);
		if(market_MealsOrder <= 0){
			market_MealsOrder = element - 1;
		}
		Show();
		
	}

	//show
	public void Show(){

		// Show runs after Next, Previous, Buy and LevelUnlock, so the labels always reflect the
		// current position.
		meals[market_MealsOrder].SetActive(true);
		Market.price.text = price[market_MealsOrder].ToString();
		Market.itemName.text = meals[market_MealsOrder].ToString().Replace("(UnityEngine.GameObject)", "");
		// Meals skip three blocks: with 4 entries, positions 1 to 3 read indices 10 to 12.
		Market.foodBonus.text = Market.food.foodBonus[market_MealsOrder + (element - 1) * 3].ToString();
		Market.lifeBonus.text = Market.food.lifeBonus[market_MealsOrder + (element - 1) * 3].ToString();
		Market.count.text = Mathf.Clamp(PlayerPrefs.GetInt("Market_" + "Meals" + market_MealsOrder), 0, 999).ToString();
		Market.unlock.text = unlock[market_MealsOrder].ToString();

		//new item
		if (int.Parse(Market.level.text) == int.Parse(Market.unlock.text)){
			Market.newItem.enabled = true;
		}else{
			Market.newItem.enabled = false;
		}

		//lock
		if (int.Parse(Market.level.text) >= int.Parse(Market.unlock.text)){
			Market.levelLock.localPosition = Market.invisible;
			if (PlayerPrefs.GetInt("Market_" + "Meals" + market_MealsOrder) == -1){
				PlayerPrefs.SetInt("Market_" + "Meals" + market_MealsOrder, 0);
			}
		}else if (PlayerPrefs.GetInt("Market_" + "Meals" + market_MealsOrder) == -1){
			// The lock shows only while the level is short and the key is still -1; a meal
			// unlocked early with coins keeps the lock hidden.
			Market.levelLock.localPosition = Market.visible;
		}else{
			Market.levelLock.localPosition = Market.invisible;
		}

	}
}
