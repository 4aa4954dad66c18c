/*
 * Runs the fruit category: Next and Previous cycle positions 1 to Length - 1, and Show writes the
 * current fruit's price, bonuses, count and lock state to Market's shared labels. Buy spends the
 * displayed price, or opens the lock dialog when the item is still locked, and LevelUnlock spends
 * ten times that price. Owned counts live in PlayerPrefs under "Market_Fruits" plus the position,
 * where -1 marks a locked item.
 */
using UnityEngine;

public class Market_Fruits : MonoBehaviour {
	
	//init var
	int init;
	int element;

	//obs
	public GameObject[] fruits;
	public int[] price;
	public int[] unlock;

	// information
	int market_FruitsOrder = 1;

	//init
	public void Init(){

		// Init must run before Next or Previous, since both clamp and wrap against element.
		element = fruits.Length;
		fruits[market_FruitsOrder].SetActive(false);

	}

	//level unlock
	public void LevelUnlock(){
		
		if (PlayerPrefs.GetInt("Coins") >= (int.Parse(Market.price.text)*10)){
			
			// With price 15, this needs 150 coins. On success the key becomes 1 and Show refreshes
			// the labels and the lock.
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Market.price.text)*10);
			PlayerPrefs.SetInt("Market_" + "Fruits" + market_FruitsOrder, 1);
			Market.levelLock.localPosition = Market.invisible; //lock pos
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString(); //refresh coins
			Market.buyAnim.Play(); //play anim buy
			Show ();
			
		}else{
			
			Loader.Video();

		}
		
	}

	//decide which fruits
	public void Buy(){
		if (PlayerPrefs.GetInt("Coins") >= int.Parse (Market.price.text) ){
			// Only a stored -1 together with a level below the unlock level counts as locked; an
			// early unlock stores 1, so a later purchase goes through.
			if (PlayerPrefs.GetInt("Market_" + "Fruits" + market_FruitsOrder) == -1 && int.Parse(Market.level.text) < int.Parse (Market.unlock.text)){
				
				Market.Locked();
				
			}else{
				
				PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Market.price.text));
				PlayerPrefs.SetInt("Market_" + "Fruits" + market_FruitsOrder,(PlayerPrefs.GetInt("Market_" + "Fruits" + market_FruitsOrder)) + 1);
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
		
		fruits[market_FruitsOrder].SetActive(false);
		// Clamping caps the order at element, and the check below turns that into 1, skipping
		// position 0.
		market_FruitsOrder = Mathf.Clamp((market_FruitsOrder + 1), 0, element);
		if(market_FruitsOrder >= element){
			market_FruitsOrder = 1;
		}
		Show();
		
	}
	
	//previous
	public void Previous(){
		
		fruits[market_FruitsOrder].SetActive(false);
		market_FruitsOrder = Mathf.Clamp((market_FruitsOrder - 1), 0, element);
		if(market_FruitsOrder <= 0){
			market_FruitsOrder = element - 1;
		}
		Show();
		
	}

	//show
	public void Show(){

		fruits[market_FruitsOrder].SetActive(true);
		Market.price.text = price[market_FruitsOrder].ToString();
		// This removes the type suffix that GameObject.ToString adds after the object name.
		Market.itemName.text = fruits[market_FruitsOrder].ToString().Replace("(UnityEngine.GameObject)", "");
		// Fruits skip two blocks of element - 1 entries: with 4 entries, positions 1 to 3 read
		// indices 7 to 9.
		Market.foodBonus.text = Market.food.foodBonus[market_FruitsOrder + (element - 1) * 2].ToString();
		Market.lifeBonus.text = Market.food.lifeBonus[market_FruitsOrder + (element - 1) * 2].ToString();
		Market.count.text = Mathf.Clamp(PlayerPrefs.GetInt("Market_" + "Fruits" + market_FruitsOrder), 0, 999).ToString();
		Market.unlock.text = unlock[market_FruitsOrder].ToString();

		//new item
		if (int.Parse(Market.level.text) == int.Parse(Market.unlock.text)){
			Market.newItem.enabled = true;
		}else{
			Market.newItem.enabled = false;
		}

		//lock
		if (int.Parse(Market.level.text) >= int.Parse(Market.unlock.text)){
			Market.levelLock.localPosition = Market.invisible;
			// The -1 to 0 change is saved, so the item stays buyable on later visits.
			if (PlayerPrefs.GetInt("Market_" + "Fruits" + market_FruitsOrder) == -1){
				PlayerPrefs.SetInt("Market_" + "Fruits" + market_FruitsOrder, 0);
			}
		}else if (PlayerPrefs.GetInt("Market_" + "Fruits" + market_FruitsOrder) == -1){
			Market.levelLock.localPosition = Market.visible;
		}else{
			Market.levelLock.localPosition = Market.invisible;
		}

	}
}
