/*
 * Runs the candy category: it steps through the candies array, writes the current item's price,
 * bonuses, owned count and lock state to Market's shared labels, and buys or unlocks that item.
 * Ownership is kept in PlayerPrefs under "Market_Candies" plus the position, where -1 marks a
 * level-locked item and any other value is the number owned. Show must run for the current item
 * before Buy or LevelUnlock, because both read the price and unlock level back from labels that
 * Show fills.
 */
using UnityEngine;

public class Market_Candies : MonoBehaviour {
	
	//init var
	int init;
	int element;

	//obs
	public GameObject[] candies;
	public int[] price;
	public int[] unlock;

	// information
	int market_CandiesOrder = 1;

	//init
	public void Init(){

		//init
		element = candies.Length;
		// Position 0 is never displayed: the order starts at 1, and Next and Previous wrap within
		// 1 to Length - 1, so the array needs at least two entries.
		candies[market_CandiesOrder].SetActive(false);

	}

	//level unlock
	public void LevelUnlock(){
		
		// An early unlock costs ten times the price. With price 20 and 250 coins, 200 is taken,
		// leaving 50, and the key becomes 1, meaning unlocked with one already owned.
		if (PlayerPrefs.GetInt("Coins") >= (int.Parse(Market.price.text)*10)){
			
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Market.price.text)*10); //decide coin won
			PlayerPrefs.SetInt("Market_" + "Candies" + market_CandiesOrder, 1); //save where you left off in porgress
			Market.levelLock.localPosition = Market.invisible; //lock pos
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString(); //refresh coins
			Market.buyAnim.Play(); //play anim buy
			Show ();
			
		}else{
			
			Loader.Video();

		}
		
	}

	//decide which candies
	public void Buy(){
		// The single-item price is checked first. With price 20 and 150 coins, a locked item opens
		// the dialog, which asks 200. With fewer than 20 coins, Loader.Video is called instead.
		if (PlayerPrefs.GetInt("Coins") >= int.Parse (Market.price.text) ){
			if (PlayerPrefs.GetInt("Market_" + "Candies" + market_CandiesOrder) == -1 && int.Parse(Market.level.text) < int.Parse (Market.unlock.text)){
				
				Market.Locked();
				
			}else{
				
				PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Market.price.text)); //decide coin won
				PlayerPrefs.SetInt("Market_" + "Candies" + market_CandiesOrder,(PlayerPrefs.GetInt("Market_" + "Candies" + market_CandiesOrder)) + 1); //save where you left off in porgress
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
		
		candies[market_CandiesOrder].SetActive(false);
		// With 4 entries, moving on from 3 clamps 4 to 4, and that wraps back to 1.
		market_CandiesOrder = Mathf.Clamp((market_CandiesOrder + 1), 0, element);
		if(market_CandiesOrder >= element){
			market_CandiesOrder = 1;
		}
		Show();
		
	}
	
	//previous
	public void Previous(){
		
		candies[market_CandiesOrder].SetActive(false);
		market_CandiesOrder = Mathf.Clamp((market_CandiesOrder - 1), 0, element);
		if(market_CandiesOrder <= 0){
			market_CandiesOrder = element - 1;
		}
		Show();
		
	}

	//show
	public void Show(){

		candies[market_CandiesOrder].SetActive(true);
		Market.price.text = price[market_CandiesOrder].ToString();
		Market.itemName.text = candies[market_CandiesOrder].ToString().Replace("(UnityEngine.GameObject)", "");
		// Candies read the bonus arrays with no offset, at the item's own position.
		Market.foodBonus.text = Market.food.foodBonus[market_CandiesOrder].ToString();
		Market.lifeBonus.text = Market.food.lifeBonus[market_CandiesOrder].ToString();
		// A locked -1 is displayed as 0, and any count above 999 is displayed as 999.
		Market.count.text = Mathf.Clamp(PlayerPrefs.GetInt("Market_" + "Candies" + market_CandiesOrder), 0, 999).ToString();
		Market.unlock.text = unlock[market_CandiesOrder].ToString();

		//new item
		if (int.Parse(Market.level.text) == int.Parse(Market.unlock.text)){
			Market.newItem.enabled = true;
		}else{
			Market.newItem.enabled = false;
		}

		//lock
		if (int.Parse(Market.level.text) >= int.Parse(Market.unlock.text)){
			Market.levelLock.localPosition = Market.invisible;
			if (PlayerPrefs.GetInt("Market_" + "Candies" + market_CandiesOrder) == -1){
				PlayerPrefs.SetInt("Market_" + "Candies" + market_CandiesOrder, 0);
			}
		}else if (PlayerPrefs.GetInt("Market_" + "Candies" + market_CandiesOrder) == -1){
			Market.levelLock.localPosition = Market.visible;
		}else{
			Market.levelLock.localPosition = Market.invisible;
		}

	}
}
