/*
 * Sells coin packs through the Unibill billing library and applies the result to PlayerPrefs and
 * the UI. Start registers the ready callback before calling Initialise. Only a SUCCESS state
 * attaches the purchase handlers, so after a failed start no purchase result is handled. Each Buy
 * method starts one product purchase, and onPurchased or onFailed reacts when the store answers.
 */
using UnityEngine;
using Unibill;


public class InApp : MonoBehaviour {

	private int item;
	
	void Start () {

		Unibiller.onBillerReady += (state) => {
			if(state == UnibillState.SUCCESS) {
				Unibiller.onPurchaseFailed += onFailed;
				Unibiller.onPurchaseCompleteEvent += onPurchased; 
			}
		};
		
		Unibiller.Initialise();

	}



	public void Buy5000(){
		item = 1;
		Unibiller.initiatePurchase ("com.garvevel.dogs5000");
	}

	public void Buy12000(){
		item = 2;
		Unibiller.initiatePurchase ("com.garvevel.dogs12000");
	}

	public void Buy30000(){
		item = 3;
		Unibiller.initiatePurchase ("com.garvevel.dogs30000");
	}

	public void Buy60000(){
		item = 4;
		Unibiller.initiatePurchase ("com.garvevel.dogs60000");
	}

	public void Buy150000(){
		item = 5;
		Unibiller.initiatePurchase ("com.garvevel.dogs150000");
	}



	private void onPurchased(PurchaseEvent e){

		foreach(Transform child in GameObject.Find("Purchased Success").transform){
			child.gameObject.SetActive(true);
		}

		Animation anim2 = GameObject.Find("Purchase - main").GetComponent<Animation>();
		anim2.Play();
		
		
		// Noads
		if(PlayerPrefs.GetInt("NoAds") == 0){
			Loader.banner.Hide();
		}
		// The flag is set after the check, so the banner is hidden only on the first purchase; any
		// completed purchase, whatever its id, turns ads off.
		PlayerPrefs.SetInt("NoAds", 1);
	
		// Adds the pack's coin amount to the saved total; an id not listed adds no coins, though
		// NoAds has already been set above.
		switch(e.PurchasedItem.Id){
			
		case "com.garvevel.dogs5000":
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 5000);
			break;
		case "com.garvevel.dogs12000":
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 12000);
			break;
		case "com.garvevel.dogs30000":
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 30000);
			break;
		case "com.garvevel.dogs60000":
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 60000);
			break;
		case "com.garvevel.dogs150000":
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 150000);
			break;
			
		}
		
		// Refreshes the coin label from the saved value after the switch has updated it.
		Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
		Loader.audioPlus.clip = Loader.son.potion;
		Loader.audioPlus.Play();
		
			
	}
	
	/// <summary>
	/// Shows the cancelled panel and plays the same panel animation that a success uses.
	/// </summary>
	private void onFailed(PurchaseFailedEvent e){
		
		Loader.audioPlus.clip = Loader.son.malus;
		Loader.audioPlus.Play();
		
		foreach(Transform child in GameObject.Find("Purchased Cancelled").transform){
			child.gameObject.SetActive(true);
		}
		
		Animation anim2 = GameObject.Find("Purchase - main").GetComponent<Animation>();
		anim2.Play();
		
	}
	


}
