/*
 * Runs the vegetable category of the food shop, using the same pattern as the other categories.
 * Next and Previous cycle positions 1 to Length - 1, Show puts the current item's data on Market's
 * labels, and Buy or LevelUnlock spend coins. PlayerPrefs keeps each item's count under
 * "Market_Veggies" plus the position, with -1 as the locked marker. Both purchase paths read
 * Market.price, which Show has to set first.
 */
using UnityEngine;

public class Market_Veggies : MonoBehaviour {
	
	//init var
	int init;
	int element;

	//obs
	public GameObject[] veggies;
	public int[] price;
	public int[] unlock;

	// information
	int market_VeggiesOrder = 1;

	//init
	public void Init(){

		// The veggies array needs at least two entries, because position 1 is accessed straight
		// away.
		element = veggies.Length;
		veggies[market_VeggiesOrder].SetActive(false);

	}

	//level unlock
	public void LevelUnlock(){
		
		if (PlayerPrefs.GetInt("Coins") >= (int.Parse(Market.price.text)*10)){
			
			// Costs ten times the price. With 120 coins and price 12, all 120 are spent, and the
			// key becomes 1.
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Market.price.text)*10);
			PlayerPrefs.SetInt("Market_" + "Veggies" + market_VeggiesOrder, 1);
			Market.levelLock.localPosition = Market.invisible; //lock pos
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString(); //refresh coins
			Market.buyAnim.Play(); //play anim buy
			Show ();
			
		}else{
			
			Loader.Video();

		}
		
	}

	//decide which veggies
	public void Buy(){
		// With too few coins for even one item, this calls Loader.Video and the lock check is
		// skipped.
		if (PlayerPrefs.GetInt("Coins") >= int.Parse (Market.price.text) ){
			if (PlayerPrefs.GetInt("Market_" + "Veggies" + market_VeggiesOrder) == -1 && int.Parse(Market.level.text) < int.Parse (Market.unlock.text)){
				
				Market.Locked();
				
			}else{
				
				PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Market.price.text));
				// The count is read, incremented and written back, so each purchase adds exactly
				// one.
				PlayerPrefs.SetInt("Market_" + "Veggies" + market_VeggiesOrder,(PlayerPrefs.GetInt("Market_" + "Veggies" + market_VeggiesOrder)) + 1);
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
		
		veggies[market_VeggiesOrder].SetActive(false);
		market_VeggiesOrder = Mathf.Clamp((market_VeggiesOrder + 1), 0, element);
		if(market_VeggiesOrder >= element){
			market_VeggiesOrder = 1;
		}
		Show();
		
	}
	
	//previous
	public void Previous(){
		
		veggies[market_VeggiesOrder].SetActive(false);
		// Previous wraps to the last entry, so with 5 entries, going back from 1 lands on 4.
		market_VeggiesOrder = Mathf.Clamp((market_VeggiesOrder - 1), 0, element);
		if(market_VeggiesOrder <= 0){
			market_VeggiesOrder = element - 1;
		}
		Show();
		
	}

	//show
	public void Show(){

		veggies[market_VeggiesOrder].SetActive(true);
		Market.price.text = price[market_VeggiesOrder].ToString();
		Market.itemName.text = veggies[market_VeggiesOrder].ToString().Replace("(UnityEngine.GameObject)", "");
		// Veggies skip four blocks: with 4 entries, positions 1 to 3 read indices 13 to 15.
		Market.foodBonus.text = Market.food.foodBonus[market_VeggiesOrder + (element - 1) * 4].ToString();
		Market.lifeBonus.text = Market.food.lifeBonus[market_VeggiesOrder + (element - 1) * 4].ToString();
		Market.count.text = Mathf.Clamp(PlayerPrefs.GetInt("Market_" + "Veggies" + market_VeggiesOrder), 0, 999).ToString();
		Market.unlock.text = unlock[market_VeggiesOrder].ToString();

		//new item
		if (int.Parse(Market.level.text) == int.Parse(Market.unlock.text)){
			Market.newItem.enabled = true;
		}else{
			Market.newItem.enabled = false;
		}

		//lock
		if (int.Parse(Market.level.text) >= int.Parse(Market.unlock.text)){
			Market.levelLock.localPosition = Market.invisible;
			// Turns the locked marker into 0 owned once the level is reached.
			if (PlayerPrefs.GetInt("Market_" + "Veggies" + market_VeggiesOrder) == -1){
				PlayerPrefs.SetInt("Market_" + "Veggies" + market_VeggiesOrder, 0);
			}
		}else if (PlayerPrefs.GetInt("Market_" + "Veggies" + market_VeggiesOrder) == -1){
			Market.levelLock.localPosition = Market.visible;
		}else{
			// A level-short item with a count of 0 or more was unlocked with coins, so the lock
			// stays hidden.
			Market.levelLock.localPosition = Market.invisible;
		}

	}
}
