/*
 * Runs the medic shop: it steps through the medics array over positions 1 to Length - 1, shows the
 * current item's price, name and owned count, and buys it for coins. There are no unlock levels or
 * bonuses. Init moves the level-lock sprite out of view, and counts are kept under "Market_Medics"
 * plus the position.
 */
using UnityEngine;

public class Medics : MonoBehaviour {
	
	//init var
	int init;
	int element;

	//obs
	public GameObject[] medics;
	public int[] price;

	// information
	int medicsOrder = 1;

	//init
	public void Init(){

		element = medics.Length;
		// Market's level lock is shared with the food categories, so it is moved aside here in
		// case a food item left it showing.
		Market.levelLock.localPosition = Market.invisible; //lock pos
		medics[medicsOrder].SetActive(false);

	}

	//buy
	public void Buy(){
		if (PlayerPrefs.GetInt("Coins") >= int.Parse (Market.price.text) ){

			// Buying always deducts the price and adds one; no lock state is checked.
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Market.price.text));
			PlayerPrefs.SetInt("Market_" + "Medics" + medicsOrder,(PlayerPrefs.GetInt("Market_" + "Medics" + medicsOrder)) + 1);
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString(); //refresh coins
			Market.buyAnim.Play(); //play anim buy
			Show();

		}else{
			
			Loader.Video();
			
		}
	}
	
	//next
	public void NextElement(){
		
		medics[medicsOrder].SetActive(false);
		// Same wrap as the food categories: reaching element returns to 1.
		medicsOrder = Mathf.Clamp((medicsOrder + 1), 0, element);
		if(medicsOrder >= element){
			medicsOrder = 1;
		}
		Show();
		
	}
	
	//previous
	public void PreviousElement(){
		
		medics[medicsOrder].SetActive(false);
		medicsOrder = Mathf.Clamp((medicsOrder - 1), 0, element);
		if(medicsOrder <= 0){
			medicsOrder = element - 1;
		}
		Show();
		
	}

	//show
	public void Show(){

		medics[medicsOrder].SetActive(true);
		Market.price.text = price[medicsOrder].ToString();
		Market.itemName.text = medics[medicsOrder].ToString().Replace("(UnityEngine.GameObject)", "");
		// An unset key reads as 0, and counts are capped at 999 on the label.
		Market.count.text = Mathf.Clamp(PlayerPrefs.GetInt("Market_" + "Medics" + medicsOrder), 0, 999).ToString();

	}
}
