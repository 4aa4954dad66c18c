/*
 * Runs a day-of-month challenge and a sticker collection, with their state kept in PlayerPrefs.
 * Challenge picks the one challenge tied to today's day number and shows its indicator and text.
 * When the card challenge is active, it also places the card at a random spot. If "Today" already
 * holds this day, it hides everything instead. Card pays out the found card once per day and
 * unlocks a random sticker, retrying through CardGift, and StickersMenu later reveals newly
 * unlocked stickers. Sticker slots use 0 for locked, 1 for unlocked but not yet shown, and 2 for
 * shown.
 */
using System;
using UnityEngine;

public class Daily_Challenge : MonoBehaviour {
	
	/// <summary>
	/// Day of the month, 1 to 31, shared by all instances; it is set in Start, refreshed by
	/// Challenge, and compared with the stored "Today" value.
	/// </summary>
	public static int day;
	private static int stickers;
	private static int randomX;
	private static int randomY;
	
	public int[] stickerLock;	
	public GameObject[] sticker;
	private int revealed;
	private static int randomCard;
	
	/// <summary>
	/// Assigned only by Challenge; the Challenge… helpers write to it, so Challenge must have run
	/// before any of them.
	/// </summary>
	private static UILabel challenge;

	private void Start () {
		// Every challenge flag is cleared on load; Challenge sets today's flag again unless
		// "Today" already matches the day.
		PlayerPrefs.SetInt("DailyCard",0);
		PlayerPrefs.SetInt("DailyFood",0);
		PlayerPrefs.SetInt("DailyBath",0);
		PlayerPrefs.SetInt("DailyFlap",0);
		PlayerPrefs.SetInt("DailyTap",0);
		PlayerPrefs.SetInt("DailyBlock",0);
		PlayerPrefs.SetInt("DailyClimb",0);
		PlayerPrefs.SetInt("DailyJump",0);
		PlayerPrefs.SetInt("DailyMemo",0);
		PlayerPrefs.SetInt("DailyRace",0);
		PlayerPrefs.SetInt("DailyNinja",0);
		
		day = DateTime.Now.Day;
	}
	
	public void Card () {
		// Pays only when the card challenge is active and no reward has been recorded for this
		// day; setting "Today" first makes a second tap do nothing and makes Challenge show the
		// done state.
		if ( PlayerPrefs.GetInt("DailyCard") == 1 && PlayerPrefs.GetInt("Today") != day ) {
			PlayerPrefs.SetInt("Today",day);
			PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins")+50);
			PlayerPrefs.SetInt("DailyCard",0);
			Loader.DailyGift();
			Loader.audioPlus.clip = Loader.son.dailyGift;
			Loader.audioPlus.Play();
			UISprite sprite1 =  GameObject.Find("Card").GetComponent<UISprite>();
			Collider collider1 = GameObject.Find("Card").GetComponent<Collider>();
			sprite1.enabled = false;
			collider1.enabled = false;
			
			// STICKER
			stickerLock = PlayerPrefsX.GetIntArray("Stickers");
			// Resizing fits the saved array to the number of sticker objects: extra saved slots
			// are dropped and new ones start at 0, locked.
			Array.Resize(ref stickerLock,sticker.Length);	
			revealed = 0;
			for (int i = 0; i < stickerLock.Length; i++) {
				if (stickerLock[i] == 0) {
					revealed = 1;
				}
			}
			// Runs only when some slot is still 0; with every sticker unlocked, nothing changes.
			if (revealed == 1) {
				randomCard = UnityEngine.Random.Range(0,sticker.Length); 
				if ( stickerLock[randomCard] == 0){
					stickerLock[randomCard] = 1;
				}
				else {
					// When the pick hits an unlocked slot, CardGift retries. Because stickerLock
					// is a field, it then points at the array CardGift updated and saved, so the
					// save below writes the same result.
					CardGift();
				}
				PlayerPrefsX.SetIntArray("Stickers",stickerLock);
			}
		}
	}
	
	public void CardGift () {
		stickerLock = PlayerPrefsX.GetIntArray("Stickers");
		Array.Resize(ref stickerLock,sticker.Length);	
		revealed = 0;
		for (int i = 0; i < stickerLock.Length; i++) {
			if (stickerLock[i] == 0) {
				revealed = 1;
			}
		}
		if (revealed == 1) {
			// Range with int arguments excludes the maximum, so the index is always valid. The
			// recursion ends once a pick lands on a 0 slot, and the check above ensures one
			// exists; the fewer slots are still locked, the more retries are expected.
			randomCard = UnityEngine.Random.Range(0,sticker.Length); 
			if ( stickerLock[randomCard] == 0){
				stickerLock[randomCard] = 1;
			}
			else {
				CardGift();
			}
			PlayerPrefsX.SetIntArray("Stickers",stickerLock);
		}			
	}
	
	public void StickersMenu () {
		
		stickerLock = PlayerPrefsX.GetIntArray("Stickers");
		Array.Resize(ref stickerLock,sticker.Length);		
		
		// Each newly unlocked sticker plays its animation and sound once and is marked 2 so it
		// does not repeat. The "new" label moves 80 units above that sticker, so with several new
		// ones it ends above the last. Stickers already shown just get scale 1.
		for (int i = 0; i < stickerLock.Length; i++) {
			if (stickerLock[i] == 1) {
				sticker[i].GetComponent<Animation>().Play();
				Loader.audioPlus.clip = Loader.son.bonus;
				Loader.audioPlus.Play();
				GameObject.Find("Label - stickers new").GetComponent<UILabel>().enabled = true;
				GameObject.Find("Label - stickers new").transform.localPosition = new Vector3(sticker[i].transform.localPosition.x,sticker[i].transform.localPosition.y + 80);
				stickerLock[i] = 2;
			}
			
			else if (stickerLock[i] == 2) {
				sticker[i].transform.localScale = new Vector3(1,1,1);
			}
		}	
		PlayerPrefsX.SetIntArray("Stickers",stickerLock);
	}
	
	public static void Challenge () {
		challenge = GameObject.Find("Label - challenge").GetComponent<UILabel>();
		day = DateTime.Now.Day;
		// "Today" holds the day last rewarded, which Card writes; until it equals the current day,
		// the challenge is shown as open.
		if ( PlayerPrefs.GetInt("Today") != day ) {
			// Each day from 1 to 31 appears in exactly one of the conditions below, so exactly one
			// challenge is set up per day; the card challenge takes eight days, and each of the
			// others two or three.
			if ( day == 5 || day == 10 || day == 15 || day == 27 ||  day == 31 ||  day == 22 ||  day == 29 ||  day == 19 ) {
				ChallengeCard();
				PlayerPrefs.SetInt("DailyCard",1);
			}
			if ( day == 2 || day == 23 ) {
				ChallengeFood();
				PlayerPrefs.SetInt("DailyFood",1);
			}
			
			if ( day == 1 || day == 8 ) {
				ChallengeBath();
				PlayerPrefs.SetInt("DailyBath",1);
			}
			if ( day == 14 || day == 20 ) {
				ChallengeFlap();
				PlayerPrefs.SetInt("DailyFlap",1);
			}
			if ( day == 3 || day == 6 || day == 13 ) {
				ChallengeTap();
				PlayerPrefs.SetInt("DailyTap",1);
			}
			if ( day == 11 || day == 17 ||  day == 26 ) {
				ChallengeBlock();
				PlayerPrefs.SetInt("DailyBlock",1);
			}
			if ( day == 21 || day == 28 ) {
				ChallengeClimb();
				PlayerPrefs.SetInt("DailyClimb",1);
			}
			if ( day == 30 || day == 18 || day == 7 ) {
				ChallengeJump();
				PlayerPrefs.SetInt("DailyJump",1);
			}
			if ( day == 25 || day == 12 ) {
				ChallengeMemo();
				PlayerPrefs.SetInt("DailyMemo",1);
			}
			if ( day == 9 || day == 16 ) {
				ChallengeRace();
				PlayerPrefs.SetInt("DailyRace",1);
			}
			if ( day == 4 || day == 24 ) {
				ChallengeNinja();
				PlayerPrefs.SetInt("DailyNinja",1);
			}
			
			if ( PlayerPrefs.GetInt("DailyCard") == 1 ) {
				UISprite sprite1 =  GameObject.Find("Card").GetComponent<UISprite>();
				Collider collider1 = GameObject.Find("Card").GetComponent<Collider>();
				sprite1.enabled = true;
				collider1.enabled = true;
				// Random.Range with ints excludes the upper bound, so the card lands at x from
				// -350 to 349 and y from -300 to 399 in local units.
				randomX = UnityEngine.Random.Range(-350,350);
				randomY = UnityEngine.Random.Range(-300,400);
				sprite1.transform.localPosition = new Vector3(randomX,randomY,0);
			}
		}
		else {
			// Init runs only on this branch, hiding the card and every challenge indicator; on the
			// open branch, the indicators not chosen are left as the scene has them.
			Init();
			challenge.text = "Challenge is done !";
		}
	}
	
	/// <summary>
	/// Finds each object by name with GameObject.Find, so every listed object must exist and be
	/// active in the scene. The card, food and bath challenges have only a sprite; the others also
	/// have a label.
	/// </summary>
	public static void Init () {
		// Daily Cards
		UISprite sprite2 =  GameObject.Find("Card").GetComponent<UISprite>();
		Collider collider2 = GameObject.Find("Card").GetComponent<Collider>();
		sprite2.enabled = false;
		collider2.enabled = false;
		
		UISprite sprite3 =  GameObject.Find("Sprite - dailyCard").GetComponent<UISprite>();
		sprite3.enabled = false;
		UISprite sprite4 =  GameObject.Find("Sprite - dailyFood").GetComponent<UISprite>();
		sprite4.enabled = false;
		UISprite sprite5 =  GameObject.Find("Sprite - dailyBath").GetComponent<UISprite>();
		sprite5.enabled = false;
		UISprite sprite6 =  GameObject.Find("Sprite - dailyFlap").GetComponent<UISprite>();
		UILabel label1 =  GameObject.Find("Label - dailyFlap").GetComponent<UILabel>();
		sprite6.enabled = false;
		label1.enabled = false;
		UISprite sprite7 =  GameObject.Find("Sprite - dailyTap").GetComponent<UISprite>();
		UILabel label2 =  GameObject.Find("Label - dailyTap").GetComponent<UILabel>();
		sprite7.enabled = false;
		label2.enabled = false;
		UISprite sprite8 =  GameObject.Find("Sprite - dailyBlock").GetComponent<UISprite>();
		UILabel label3 =  GameObject.Find("Label - dailyBlock").GetComponent<UILabel>();
		sprite8.enabled = false;
		label3.enabled = false;
		UISprite sprite9 =  GameObject.Find("Sprite - dailyClimb").GetComponent<UISprite>();
		UILabel label4 =  GameObject.Find("Label - dailyClimb").GetComponent<UILabel>();
		sprite9.enabled = false;
		label4.enabled = false;
		UISprite sprite10 =  GameObject.Find("Sprite - dailyJump").GetComponent<UISprite>();
		UILabel label5 =  GameObject.Find("Label - dailyJump").GetComponent<UILabel>();
		sprite10.enabled = false;
		label5.enabled = false;
		UISprite sprite11 =  GameObject.Find("Sprite - dailyMemo").GetComponent<UISprite>();
		UILabel label6 =  GameObject.Find("Label - dailyMemo").GetComponent<UILabel>();
		sprite11.enabled = false;
		label6.enabled = false;
		UISprite sprite12 =  GameObject.Find("Sprite - dailyRace").GetComponent<UISprite>();
		UILabel label7 =  GameObject.Find("Label - dailyRace").GetComponent<UILabel>();
		sprite12.enabled = false;
		label7.enabled = false;
		UISprite sprite13 =  GameObject.Find("Sprite - dailyNinja").GetComponent<UISprite>();
		UILabel label8 =  GameObject.Find("Label - dailyNinja").GetComponent<UILabel>();
		sprite13.enabled = false;
		label8.enabled = false;			
	}
	
	/// <summary>
	/// Each Challenge helper turns on its own indicator and sets the shared text; the score it
	/// names is only display text here.
	/// </summary>
	public static void ChallengeCard () {
		UISprite sprite =  GameObject.Find("Sprite - dailyCard").GetComponent<UISprite>();
		sprite.enabled = true;
		challenge.text = "Find the card";
	}	
	
	public static void ChallengeFood () {
		UISprite sprite =  GameObject.Find("Sprite - dailyFood").GetComponent<UISprite>();
		sprite.enabled = true;
		challenge.text = "Feed your pet";
	}	
	
	public static void ChallengeBath () {
		UISprite sprite =  GameObject.Find("Sprite - dailyBath").GetComponent<UISprite>();
		sprite.enabled = true;
		challenge.text = "Wash your pet";
	}
	
	public static void ChallengeFlap () {
		UISprite sprite =  GameObject.Find("Sprite - dailyFlap").GetComponent<UISprite>();
		UILabel label =  GameObject.Find("Label - dailyFlap").GetComponent<UILabel>();
		label.enabled = true;
		sprite.enabled = true;
		challenge.text = "get 20 points";
	}
	
	public static void ChallengeTap () {
		UISprite sprite =  GameObject.Find("Sprite - dailyTap").GetComponent<UISprite>();
		UILabel label =  GameObject.Find("Label - dailyTap").GetComponent<UILabel>();
		label.enabled = true;
		sprite.enabled = true;
		challenge.text = "get 150 points";
	}
	
	public static void ChallengeBlock () {
		UISprite sprite =  GameObject.Find("Sprite - dailyBlock").GetComponent<UISprite>();
		UILabel label =  GameObject.Find("Label - dailyBlock").GetComponent<UILabel>();
		label.enabled = true;
		sprite.enabled = true;
		challenge.text = "get 100 points";
	}
	
	public static void ChallengeClimb () {
		UISprite sprite =  GameObject.Find("Sprite - dailyClimb").GetComponent<UISprite>();
		UILabel label =  GameObject.Find("Label - dailyClimb").GetComponent<UILabel>();
		label.enabled = true;
		sprite.enabled = true;
		challenge.text = "get 100 points";
	}
	
	public static void ChallengeJump () {
		UISprite sprite =  GameObject.Find("Sprite - dailyJump").GetComponent<UISprite>();
		UILabel label =  GameObject.Find("Label - dailyJump").GetComponent<UILabel>();
		label.enabled = true;
		sprite.enabled = true;
		challenge.text = "get 100 points";
	}
	
	public static void ChallengeMemo () {
		UISprite sprite =  GameObject.Find("Sprite - dailyMemo").GetComponent<UISprite>();
		UILabel label =  GameObject.Find("Label - dailyMemo").GetComponent<UILabel>();
		label.enabled = true;
		sprite.enabled = true;
		challenge.text = "get 10 points";
	}
	
	public static void ChallengeRace () {
		UISprite sprite =  GameObject.Find("Sprite - dailyRace").GetComponent<UISprite>();
		UILabel label =  GameObject.Find("Label - dailyRace").GetComponent<UILabel>();
		label.enabled = true;
		sprite.enabled = true;
		challenge.text = "get 30 points";
	}	
	
	public static void ChallengeNinja () {
		UISprite sprite =  GameObject.Find("Sprite - dailyNinja").GetComponent<UISprite>();
		UILabel label =  GameObject.Find("Label - dailyNinja").GetComponent<UILabel>();
		label.enabled = true;
		sprite.enabled = true;
		challenge.text = "get 10 points";
	}	
}
