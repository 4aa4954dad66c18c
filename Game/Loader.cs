/*
 * Runs the pet game's interface from one scene object. It slides five room panels on and off
 * screen, opens and closes overlay panels by switching their children on or off, starts and ends
 * eight mini-games, spends coins to unlock three pets on the "Choose" scene, and counts interface
 * actions to decide when to show interstitial ads. Start caches scene objects into fields, many of
 * them static, so the static methods work only after Start has run in a scene that holds those
 * objects. Settings and progress live in PlayerPrefs, and per-pet keys add the scene name kept in
 * dogs.
 */
using UnityEngine;

/// <summary>
/// Most handlers are public and take no arguments, so UI buttons can call them, while the static
/// ones are reached from other scripts through the cached static fields.
/// </summary>
public class Loader : MonoBehaviour
{
	/// <summary>
	/// Shop mode read by other scripts: 1 comes from Market, 2 from MarketMedics, and CustomQuit
	/// sets it back to 0.
	/// </summary>
	internal static int market = 0;
    /// <summary>
    /// Customisation mode: 1 is home, 2 is room and 3 is clothes, set by the Custom methods and
    /// cleared to 0 by CustomQuit.
    /// </summary>
    internal static int custom = 0;
	/// <summary>
	/// Index of the room panel on screen, from 0 to 4: home, game, kitchen, bath, room. Next and
	/// Previous wrap it around at both ends.
	/// </summary>
	internal int selection;
	/// <summary>
	/// Tutorial page index. -1 means no page is shown yet.
	/// </summary>
	int tuto = -1;
    /// <summary>
    /// Set to 1 by Update when Escape opens the quit prompt while time was already frozen by a
    /// mini-game or tutorial. QuitMenuQuit then leaves time frozen and clears this flag.
    /// </summary>
    int pauseTime = 0;
    public GameObject[] tutoriels;
    internal static UILabel coin;
    TimeCompare timeComp = null;
	Transform roomBg;
	Transform homeBg;
    Transform home;
    Transform game;
    Transform kitchen;
    Transform bath;
    Transform room;
    Transform daily;
    Transform stickers;
    Transform miniGame;
    Transform menu;
    Transform quit;
    Transform pause;
    Transform picture;
    Transform purchaseSuccess;
    Transform purchaseCancel;
    public static Transform tutorial; 
	/// <summary>
	/// Panels are shown or hidden by moving them between these two local positions rather than by
	/// deactivating them. Invisible sits 800 units along x.
	/// </summary>
	Vector2 visible;
	Vector2 invisible;
	static Transform level;
	static Transform video;
	static Transform gift;
	static Transform gameOver;
	static Transform dailyGift;
	public static Besoins_Manager besoins;
	public static Mini_Games miniGames;
    public static Animations anims;
    public static Son son;
    public static AudioSource audioMain;
    public static AudioSource audioPlus;
    public static AudioSource audioPlayer;
    UILabel nom;
    Transform flap;
    Transform tap;
    Transform block;
    Transform climb;
    Transform jump;
    Transform memo;
    Transform race;
    Transform ninja;
    /// <summary>
    /// Each of these eight flags is 1 while its mini-game is open. The launch methods set them,
    /// QuitMiniGames clears them, and Retry and Update read them.
    /// </summary>
    public static int flappyQuit = 0;
    public static int tapQuit = 0;
    public static int blockQuit = 0;
    public static int climbQuit = 0;
    public static int jumpQuit = 0;
    public static int memoQuit = 0;
    public static int raceQuit = 0;
    public static int ninjaQuit = 0;
	/// <summary>
	/// Created only when NoAds is 0. Every banner call below checks the same preference first,
	/// because otherwise the field would still be null.
	/// </summary>
	public static GoogleMobileAdBanner banner;
	/// <summary>
	/// Set by the OnInterstitialLoaded callback and consumed by Ads, which shows the ad on its next
	/// call.
	/// </summary>
	public static bool IsInterstisialsAdReady = false;
    /// <summary>
    /// The loaded scene's name. It is added to PlayerPrefs keys such as "IsSleeping", "UserName"
    /// and "Gift" so each pet scene keeps its own values.
    /// </summary>
    public static string dogs;

	void Awake ()
	{
		GoogleMobileAd.Init();
        // The listener stays paused from Awake until Sound, at the end of Start, applies the saved
        // mute setting.
        AudioListener.pause = true;
        dogs = Application.loadedLevelName;
    }

    void Start()
    {
        AdColony.Configure("1.2", "YOUR_ADCOLONY_APP_ID", new string[] { "YOUR_ADCOLONY_ZONE_ID" });

        Application.targetFrameRate = 30;

        // GetInt returns 0 for a key that was never saved, so a fresh install gets the banner.
        if (PlayerPrefs.GetInt("NoAds") == 0)
        {
            banner = GoogleMobileAd.CreateAdBanner(TextAnchor.UpperCenter, GADBannerSize.SMART_BANNER);
        }

		// Subscribes a static handler, so the ready flag outlives this object.
		GoogleMobileAd.OnInterstitialLoaded += OnInterstisialsLoaded;
        son = GetComponent<Son>();
        audioMain = GameObject.Find("Music").GetComponent<AudioSource>();

		// Game scenes cache every room panel, overlay and mini-game root. The "Choose" scene only
		// updates the unlock buttons, so fields such as home, level, besoins and coin stay unset
		// there.
		if (Application.loadedLevelName != "Choose")
        {
            home = GameObject.Find("Menu - house").GetComponent<Transform>();
            game = GameObject.Find("Menu - game").GetComponent<Transform>();
            kitchen = GameObject.Find("Menu - kitchen").GetComponent<Transform>();
            bath = GameObject.Find("Menu - bath").GetComponent<Transform>();
            room = GameObject.Find("Menu - room").GetComponent<Transform>();
			roomBg = GameObject.Find("Custom Room").GetComponent<Transform>();
			homeBg = GameObject.Find("Custom Home").GetComponent<Transform>();
            daily = GameObject.Find("Daily").GetComponent<Transform>();
			stickers = GameObject.Find("Stickers").GetComponent<Transform>();
            miniGame = GameObject.Find("Game").GetComponent<Transform>();
            menu = GameObject.Find("Menu").GetComponent<Transform>();
			pause = GameObject.Find("Pause").GetComponent<Transform>();
            tutorial = GameObject.Find("Tutorial").GetComponent<Transform>();
            picture = GameObject.Find("Picture").GetComponent<Transform>();
            level = GameObject.Find("Level").GetComponent<Transform>();
			gift = GameObject.Find("Gift").GetComponent<Transform>();
            gameOver = GameObject.Find("Game Over").GetComponent<Transform>();
            dailyGift = GameObject.Find("Daily Gift").GetComponent<Transform>();
            timeComp = GetComponent<TimeCompare>();
			besoins = GetComponent<Besoins_Manager>();
			miniGames = GetComponent<Mini_Games>();
            anims = GetComponent<Animations>();
            audioPlayer = GameObject.Find("Custom Clothes").GetComponent<AudioSource>();
            nom = GameObject.Find("Label - name").GetComponent<UILabel>();
            flap = GameObject.Find("Flap").GetComponent<Transform>();
            tap = GameObject.Find("Tap").GetComponent<Transform>();
            block = GameObject.Find("Block").GetComponent<Transform>();
            climb = GameObject.Find("Climb").GetComponent<Transform>();
            jump = GameObject.Find("Jump").GetComponent<Transform>();
            memo = GameObject.Find("Memo").GetComponent<Transform>();
            race = GameObject.Find("Race").GetComponent<Transform>();
            ninja = GameObject.Find("Ninja").GetComponent<Transform>();
            // Coin balance label. It is set here only in game scenes; Video fetches it again on
            // the "Choose" scene.
            coin = GameObject.Find("Label - diamond").GetComponent<UILabel>();
            visible = new Vector2(0.0f, 0.0f);
            invisible = new Vector2(800.0f, 0.0f);
			coin.text = PlayerPrefs.GetInt("Coins").ToString();
			// Resets the ad action counter on each game scene start, so the ten-action count in
			// Ads starts over.
			PlayerPrefs.SetInt("Ad", 0);
			
			// A sleeping pet opens on the bath room: Next() advances selection from 3 to 4, so the
			// room panel is shown with the sleep music. audioMain and son are looked up above, before
			// this branch.
			if (PlayerPrefs.GetInt("IsSleeping" + dogs) == 1)
			{
				selection = 3;
				Next();
                audioMain.clip = son.musicSleep;
                audioMain.Play();
            }
        }
		else
		{
			// For an owned pet, the button label becomes "Select" and the diamond price sprite is
			// moved 2000 units up, out of view. An unowned pet keeps its numeric price as the
			// label text, and the unlock methods read the price from that text.
			if (PlayerPrefs.GetInt("UnlockBER") == 1)
			{
				GameObject.Find("Label - SelectBER").GetComponent<UILabel>().text = "Select";
				GameObject.Find("Label - SelectBER").GetComponent<Transform>().localPosition = Vector3.zero;
				GameObject.Find("Sprite - DiamBER").GetComponent<Transform>().localPosition = new Vector3(0, 2000, 0);
			}
			if (PlayerPrefs.GetInt("UnlockBUL") == 1)
			{
				GameObject.Find("Label - SelectBUL").GetComponent<UILabel>().text = "Select";
				GameObject.Find("Label - SelectBUL").GetComponent<Transform>().localPosition = Vector3.zero;
				GameObject.Find("Sprite - DiamBUL").GetComponent<Transform>().localPosition = new Vector3(0, 2000, 0);
			}
			if (PlayerPrefs.GetInt("UnlockIRI") == 1)
			{
				GameObject.Find("Label - SelectIRI").GetComponent<UILabel>().text = "Select";
				GameObject.Find("Label - SelectIRI").GetComponent<Transform>().localPosition = Vector3.zero;
				GameObject.Find("Sprite - DiamIRI").GetComponent<Transform>().localPosition = new Vector3(0, 2000, 0);
			}
		}

        // These five objects are looked up in both branches, so Video, the quit prompt and the
        // purchase panels also work on the "Choose" scene.
        purchaseSuccess = GameObject.Find("Purchased Success").GetComponent<Transform>();
        purchaseCancel = GameObject.Find("Purchased Cancelled").GetComponent<Transform>();
        quit = GameObject.Find("Quit").GetComponent<Transform>();
        video = GameObject.Find("Video").GetComponent<Transform>();
        audioPlus = GameObject.Find("Intro").GetComponent<AudioSource>();
        // Applies the saved mute state once audioMain is known.
        Sound();
    }

    public void LAB()
    {
        Application.LoadLevel("LAB"); 
    }

    public void IRI()
    {
		// The price is parsed from the label text, which is reached only while the pet is locked
		// and the label still shows its number. Example: with 120 coins and a label of "100", 20
		// coins remain and UnlockIRI becomes 1. With fewer coins, the video offer opens instead.
		if (PlayerPrefs.GetInt("UnlockIRI") == 1)
		{
			Application.LoadLevel("IRI"); 
		}
		else if (PlayerPrefs.GetInt("Coins") >= int.Parse(GameObject.Find("Label - SelectIRI").GetComponent<UILabel>().text))
		{
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(GameObject.Find("Label - SelectIRI").GetComponent<UILabel>().text));
			Application.LoadLevel("IRI"); 
			PlayerPrefs.SetInt("UnlockIRI", 1);
		}
		else 
		{
			Video();
		}
    }
    
    /// <summary>
    /// Same unlock flow as IRI, using the BER label and the UnlockBER key.
    /// </summary>
    public void BER()
    {
		if (PlayerPrefs.GetInt("UnlockBER") == 1)
		{
			Application.LoadLevel("BER"); 
		}
		else if (PlayerPrefs.GetInt("Coins") >= int.Parse(GameObject.Find("Label - SelectBER").GetComponent<UILabel>().text))
		{
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(GameObject.Find("Label - SelectBER").GetComponent<UILabel>().text));
			Application.LoadLevel("BER"); 
			PlayerPrefs.SetInt("UnlockBER", 1);
		}
		else 
		{
			Video();
		}
    }

    /// <summary>
    /// Same unlock flow as IRI, using the BUL label and the UnlockBUL key.
    /// </summary>
    public void BUL()
    {
		if (PlayerPrefs.GetInt("UnlockBUL") == 1)
		{
			Application.LoadLevel("BUL"); 
		}
		else if (PlayerPrefs.GetInt("Coins") >= int.Parse(GameObject.Find("Label - SelectBUL").GetComponent<UILabel>().text))
		{
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(GameObject.Find("Label - SelectBUL").GetComponent<UILabel>().text));
			Application.LoadLevel("BUL"); 
			PlayerPrefs.SetInt("UnlockBUL", 1);
		}
		else 
		{
			Video();
		}
    }

    public void Choose()
    {
		// Calls the quit handlers directly, because loading another scene does not raise
		// OnApplicationQuit. Both components are cached only in game scenes, so this runs only
		// from there.
		miniGames.OnApplicationQuit();
        timeComp.OnApplicationQuit();
        Application.LoadLevel("Choose");
    }

    public void Intro()
    {
        audioPlus.clip = son.levelUp;
        audioPlus.Play();
        // Hides every child of the "Intro" object, then shows the saved name for this pet.
        Transform intro = GameObject.Find("Intro").GetComponent<Transform>();
        foreach (Transform tr in intro)
        {
            tr.gameObject.SetActive(false);
        }
        nom.text = PlayerPrefs.GetString("UserName" + dogs);
    }

    public static void TutorialInGame()
    {
		// joyUp is 1 while a mini-game runs, so the tutorial overlay appears only outside
		// mini-games.
		if (besoins.joyUp == 0)
        {
            foreach (Transform tr in tutorial)
            {
                tr.gameObject.SetActive(true);
            }
        }
    }

    public static void TutorialCard()
    {
		if (besoins.joyUp == 0)
        {
            Transform card = GameObject.Find("Sprite - tutoCard").GetComponent<Transform>();
            // The first call freezes time, shows the card tutorial and stores TutoCard as 1. Any
            // later call hides the card and sets time back to normal speed.
            if (PlayerPrefs.GetInt("TutoCard") == 1)
            {
                Time.timeScale = 1.0f;
                foreach (Transform tr in card)
                {
                    tr.gameObject.SetActive(false);
                }
            }
            else
            {
                Time.timeScale = 0.0f;
                PlayerPrefs.SetInt("TutoCard", 1);
                foreach (Transform tr in card)
                {
                    tr.gameObject.SetActive(true);
                }
            }
        }
    }

    public void TutorialInGameQuit()
    {
        // Once the card tutorial has been seen, calling TutorialCard again hides it and unfreezes
        // time (when no mini-game is running) before the overlay closes.
        if (PlayerPrefs.GetInt("TutoCard") == 1)
        {
            TutorialCard();
        }
        foreach (Transform tr in tutorial)
        {
            tr.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Steps through the tutoriels pages with time frozen. tuto starts at -1, so the first call
    /// shows page 0. At 12 the panel closes, the last page is hidden, time resumes and tuto resets
    /// to -1, so the next run starts at page 0 again. Clamp keeps the hide index at 0 on the first
    /// call. tutoriels must hold at least 12 entries.
    /// </summary>
    public void Tutorial()
    {
        Time.timeScale = 0.0f;
        tuto++;
        foreach (Transform tr in tutorial)
        {
            tr.gameObject.SetActive(true);
        }
        if (tuto == 12)
        {
            Time.timeScale = 1.0f;
            foreach (Transform tr in tutorial)
            {
                tr.gameObject.SetActive(false);
            }
            tutoriels[11].SetActive(false);
            tuto = -1;
            return;
        }
        tutoriels[Mathf.Clamp(tuto - 1, 0, 12)].SetActive(false);
        tutoriels[tuto].SetActive(true);

    }
	
	public void Next()
	{
        // Advances the ad counter on every room change. Food, Joy, Sleep and Life also call Ads
        // before calling this, so each of them counts twice.
        Ads();
		// Clamp then wrap: from 4 the value becomes 5, which turns into 0. Out-of-range values are
		// pulled back into the range first, for example 9 becomes 5 and then 0.
		selection = Mathf.Clamp(selection + 1, 0, 5);
        if (selection == 5)
        {
            selection = 0;
        }
        // Every panel and both backgrounds are hidden first, so exactly one room panel plus its
        // background is visible after the switch.
        home.localPosition = invisible;
		game.localPosition = invisible;
		kitchen.localPosition = invisible;
        bath.localPosition = invisible;
        room.localPosition = invisible;
		roomBg.localPosition = invisible;
		homeBg.localPosition = invisible;
		
		// Home and game use the home background; kitchen, bath and room use the room background.
		switch (selection)
		{
            case 0:			
                home.localPosition = visible;
				homeBg.localPosition = visible;
                break;
            case 1:
                game.localPosition = visible;
				homeBg.localPosition = visible;
                break;
            case 2:
                kitchen.localPosition = visible;
				roomBg.localPosition = visible;
                break;
            case 3:
                bath.localPosition = visible;
				roomBg.localPosition = visible;
                break;
            case 4:
                room.localPosition = visible;
				roomBg.localPosition = visible;
                break;
		}
	}
    
	public void Previous()
	{
        Ads();
		// Wraps backwards: from 0 the value becomes -1, which turns into 4, the room panel.
		selection = Mathf.Clamp(selection - 1, -1, 5);
        if(selection == -1)
        {
            selection = 4;
        }
        home.localPosition = invisible;
		game.localPosition = invisible;
		kitchen.localPosition = invisible;
        bath.localPosition = invisible;
        room.localPosition = invisible;
		roomBg.localPosition = invisible;
		homeBg.localPosition = invisible;

        switch (selection)
        {
            case 0:
                home.localPosition = visible;
				homeBg.localPosition = visible;
                break;
            case 1:
                game.localPosition = visible;
				homeBg.localPosition = visible;
                break;
            case 2:
                kitchen.localPosition = visible;
				roomBg.localPosition = visible;
                break;
            case 3:
                bath.localPosition = visible;
				roomBg.localPosition = visible;
                break;
            case 4:
                room.localPosition = visible;
				roomBg.localPosition = visible;
                break;
        }
    }

    /// <summary>
    /// Sets selection one below the target, because Next adds one. Food lands on 2 (kitchen), Joy
    /// on 1 (game), Sleep on 4 (room) and Life on 3 (bath).
    /// </summary>
    public void Food()
    {
        Ads();
        selection = 1;
        Next();
    }

    public void Joy()
    {
        Ads();
        selection = 0;
        Next();
    }

    public void Sleep()
    {
        Ads();
        selection = 3;
        Next();
    }

    public void Life()
    {
        Ads();
        selection = 2;
        Next();
    }

    /// <summary>
    /// Switches to the market music, refreshes the coin label and sets shop mode 1. MarketMedics
    /// does the same with mode 2.
    /// </summary>
    public void Market()
    {
        Ads();
        audioMain.clip = son.musicMarket;
        audioMain.Play();
        coin.text = PlayerPrefs.GetInt("Coins").ToString();
        Loader.market = 1;
    }

    public void MarketMedics()
    {
        Ads();
        audioMain.clip = son.musicMarket;
        audioMain.Play();
        coin.text = PlayerPrefs.GetInt("Coins").ToString();
        Loader.market = 2;
    }

	/// <summary>
	/// Customisation entry points only refresh the coin label and set Loader.custom. Other scripts
	/// read that mode.
	/// </summary>
	public void CustomHome()
	{
		Ads();
        coin.text = PlayerPrefs.GetInt("Coins").ToString();
        Loader.custom = 1;
	}

	public void CustomRoom()
	{
		Ads();
        coin.text = PlayerPrefs.GetInt("Coins").ToString();
        Loader.custom = 2;
	}
	
	public void CustomClothes()
	{
		Ads();
        coin.text = PlayerPrefs.GetInt("Coins").ToString();
        Loader.custom = 3;
	}

    public void CustomQuit()
    {
        Ads();
        Loader.custom = 0;
        Loader.market = 0;

        // Restarts the main theme only when another clip is loaded, so leaving a panel while the
        // theme is already playing does not restart it.
        if(audioMain.clip != son.music)
        {
            audioMain.clip = son.music;
            audioMain.Play();
        }
    }

	public void Daily()
	{
        Ads();
        foreach (Transform tr in daily)
        {
            tr.gameObject.SetActive(true);
        }
		// The panel's children are activated before the challenge runs, so the challenge can work
		// on the visible daily panel.
		Daily_Challenge.Challenge();
	}
	
    public void DailyQuit()
    {
        Ads();
        foreach (Transform tr in daily)
        {
            tr.gameObject.SetActive(false);
        }
    }
	
	public void Stickers()
	{
        Ads();
        foreach(Transform tr in stickers)
        {
            tr.gameObject.SetActive(true);
        }
		// The in-game and card tutorials appear only if the card tutorial was never completed and
		// the main tutorial is not already open.
		if (PlayerPrefs.GetInt("TutoCard") == 0 && GameObject.Find("Tutorial - main") == null)
		{
			TutorialInGame();
			TutorialCard();
		}
	}

	public void StickersQuit()
	{
        Ads();
        foreach (Transform tr in stickers)
        {
            tr.gameObject.SetActive(false);
        }
    }
	
	public void Game()
	{
        Ads();
        foreach (Transform tr in miniGame)
        {
            tr.gameObject.SetActive(true);
        }
        // Hides the mini-game gift while the game list is open. QuitMiniGames turns it back on
        // when this pet's "Gift" key is 1.
        miniGames.gift.enabled = false;
        // Fills each score label from its saved "Score…" key, which reads 0 for a game never
        // played.
        UILabel tapS = GameObject.Find("Label - Tap score").GetComponent<UILabel>();
        tapS.text = PlayerPrefs.GetInt("ScoreTap").ToString();
        UILabel flapS = GameObject.Find("Label - Flap score").GetComponent<UILabel>();
        flapS.text = PlayerPrefs.GetInt("ScoreFlap").ToString();
        UILabel blockS = GameObject.Find("Label - Block score").GetComponent<UILabel>();
        blockS.text = PlayerPrefs.GetInt("ScoreBlock").ToString();
        UILabel climbS = GameObject.Find("Label - Climb score").GetComponent<UILabel>();
        climbS.text = PlayerPrefs.GetInt("ScoreClimb").ToString();
        UILabel jumpS = GameObject.Find("Label - Jump score").GetComponent<UILabel>();
        jumpS.text = PlayerPrefs.GetInt("ScoreJump").ToString();
        UILabel memoS = GameObject.Find("Label - Memo score").GetComponent<UILabel>();
        memoS.text = PlayerPrefs.GetInt("ScoreMemo").ToString();
        UILabel raceS = GameObject.Find("Label - Race score").GetComponent<UILabel>();
        raceS.text = PlayerPrefs.GetInt("ScoreRace").ToString();
        UILabel ninjaS = GameObject.Find("Label - Ninja score").GetComponent<UILabel>();
        ninjaS.text = PlayerPrefs.GetInt("ScoreNinja").ToString();
    }

    public void GameQuit()
    {
        Ads();
        foreach (Transform tr in miniGame)
        {
            tr.gameObject.SetActive(false);
        }
    }
	
	public void Menu()
	{
        Ads();
        foreach (Transform tr in menu)
        {
            tr.gameObject.SetActive(true);
        }
		UIToggle muteM = GameObject.Find("Button - muteMusic Bg").GetComponent<UIToggle>();
		UIToggle mute = GameObject.Find("Button - mute Bg").GetComponent<UIToggle>();
		// Saved 0 means sound is on, so the toggle starts active. Mute and MuteMusic later store
		// the toggle state back using the same inverted meaning.
		if (PlayerPrefs.GetInt("Mute") == 0)
		{
			mute.startsActive = true;
		}
		else
		{
			mute.startsActive = false;
		}
		if (PlayerPrefs.GetInt("MuteMusic") == 0)
		{
			muteM.startsActive = true;
		}
		else
		{
			muteM.startsActive = false;
		}
    }

    public void MenuQuit()
    {
        Ads();
        foreach (Transform tr in menu)
        {
            tr.gameObject.SetActive(false);
        }
    }
	
	/// <summary>
	/// Static, so the unlock methods can open it. It relies on video, audioPlus and son, which
	/// Start sets in both kinds of scene.
	/// </summary>
	public static void Video()
	{
        foreach (Transform tr in video)
        {
            tr.gameObject.SetActive(true);
        }
		// coin is cached by Start only in game scenes, so on "Choose" it is fetched here before
		// the balance is shown.
		if (Application.loadedLevelName == "Choose")
		{
			coin = GameObject.Find("Label - diamond").GetComponent<UILabel>();
			coin.text = PlayerPrefs.GetInt("Coins").ToString();
		}
        Animation animVideo = GameObject.Find("Video - main").GetComponent<Animation>();
        animVideo.Play();
        audioPlus.clip = son.needCoins;
        audioPlus.Play();
    }
	
	public static void VideoIAPQuit()
	{
		foreach (Transform tr in video)
		{
			tr.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Opens the same video panel without its animation or the "need coins" sound, and switches to
	/// the market music. VideoQuit closes it and restores the main theme.
	/// </summary>
	public void VideoIAP()
	{
		foreach (Transform tr in video)
		{
			tr.gameObject.SetActive(true);
		}
		audioMain.clip = son.musicMarket;
		audioMain.Play();
	}

    public void VideoQuit()
    {
        foreach (Transform tr in video)
        {
            tr.gameObject.SetActive(false);
        }
        audioMain.clip = son.music;
        audioMain.Play();
    }
    
    public static void Level()
	{
        foreach (Transform tr in level)
        {
            tr.gameObject.SetActive(true);
        }
        Animation anim = GameObject.Find("Level - main").GetComponent<Animation>();
        anim.Play();
    }

    public void LevelQuit()
    {
        // Delays the close by 0.75 seconds. Invoke runs on scaled time, so if time is frozen the
        // panel stays open until time resumes.
        Invoke("InvokeLevelQuit", 0.75f);
    }

    void InvokeLevelQuit()
    {
        foreach (Transform tr in level)
        {
            tr.gameObject.SetActive(false);
        }
    }

    public static void Gift()
	{
        foreach (Transform tr in gift)
        {
            tr.gameObject.SetActive(true);
        }
        Animation anim = GameObject.Find("Gift - main").GetComponent<Animation>();
        anim.Play();
    }

    public void GiftQuit()
	{
        foreach (Transform tr in gift)
        {
            tr.gameObject.SetActive(false);
        }
    }

    public static void DailyGift()
	{
        foreach (Transform tr in dailyGift)
        {
            tr.gameObject.SetActive(true);
        }
        Animation anim = GameObject.Find("Daily Gift - main").GetComponent<Animation>();
        anim.Play();
    }

    public void DailyGiftQuit()
	{
        foreach (Transform tr in dailyGift)
        {
            tr.gameObject.SetActive(false);
        }
    }
	
	/// <summary>
	/// Closes both purchase result panels, whichever one is open.
	/// </summary>
	public void PurchaseQuit()
	{
		foreach (Transform tr in purchaseSuccess)
		{
			tr.gameObject.SetActive(false);
		}
		foreach (Transform tr in purchaseCancel)
		{
			tr.gameObject.SetActive(false);
		}
	}

    public void Pause()
    {
		// The banner shows as soon as this is called. The pause panel and time freeze come only
		// while Jump.gameOver is 0.
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			banner.Show();
		}
        if (Jump.gameOver == 0)
        {
            Ads();
            foreach (Transform tr in pause)
            {
                tr.gameObject.SetActive(true);
            }
            Time.timeScale = 0.0f;
        }
    }

    public void Resume()
    {
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			banner.Hide();
		}
        foreach (Transform tr in pause)
        {
            tr.gameObject.SetActive(false);
        }
        Time.timeScale = 1.0f;
    }

    /// <summary>
    /// Hides the banner and both pause and game-over panels, sets time back to normal speed, then
    /// calls Init on every mini-game whose quit flag is 1, restarting the one that is open.
    /// </summary>
    public void Retry()
    {
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			banner.Hide();
		}
		Ads();
        foreach (Transform tr in pause)
        {
            tr.gameObject.SetActive(false);
        }
        foreach (Transform tr in gameOver)
        {
            tr.gameObject.SetActive(false);
        }
        Time.timeScale = 1.0f;
        if (flappyQuit == 1)
        {
            Flap.Init();
        }
        if (tapQuit == 1)
        {
            Tap.Init();
        }
        if (blockQuit == 1)
        {
            Block.Init();
        }
        if (climbQuit == 1)
        {
            Climb.Init();
        }
        if (jumpQuit == 1)
        {
            Jump.Init();
        }
        if (memoQuit == 1)
        {
            Memo.Init();
        }
        if (raceQuit == 1)
        {
            Race.Init();
        }
        if (ninjaQuit == 1)
        {
            Ninja.Init();
        }
    }

    public void QuitMiniGames()
    {
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			banner.Show();
		}
		Ads();
        audioMain.clip = son.music;
        audioMain.Play();
        // Hides the pause and game-over panels and resets joyUp. Then, for each open mini-game, it
        // hides its objects, calls End and clears its flag, leaving all eight flags at 0.
        if (PlayerPrefs.GetInt("Gift" + dogs) == 1)
        {
            miniGames.gift.enabled = true;
        }
        foreach (Transform tr in pause)
        {
            tr.gameObject.SetActive(false);
        }
        foreach (Transform tr in gameOver)
        {
            tr.gameObject.SetActive(false);
        }
        Time.timeScale = 1.0f;
        besoins.joyUp = 0;
        if (flappyQuit == 1)
        {
            foreach (Transform tr in flap)
            {
                tr.gameObject.SetActive(false);
            }
            Flap.End();
            flappyQuit = 0;
        }
        if (tapQuit == 1)
        {
            foreach (Transform tr in tap)
            {
                tr.gameObject.SetActive(false);
            }
            Tap.End();
            tapQuit = 0;
        }
        if (blockQuit == 1)
        {
            foreach (Transform tr in block)
            {
                tr.gameObject.SetActive(false);
            }
            Block.End();
            blockQuit = 0;
        }
        if (climbQuit == 1)
        {
            foreach (Transform tr in climb)
            {
                tr.gameObject.SetActive(false);
            }
            Climb.End();
            climbQuit = 0;
        }
        if (jumpQuit == 1)
        {
            foreach (Transform tr in jump)
            {
                tr.gameObject.SetActive(false);
            }
            Jump.End();
            jumpQuit = 0;
        }
        if (memoQuit == 1)
        {
            foreach (Transform tr in memo)
            {
                tr.gameObject.SetActive(false);
            }
            Memo.End();
            memoQuit = 0;
        }
        if (raceQuit == 1)
        {
            foreach (Transform tr in race)
            {
                tr.gameObject.SetActive(false);
            }
            Race.End();
            raceQuit = 0;
        }
        if (ninjaQuit == 1)
        {
            foreach (Transform tr in ninja)
            {
                tr.gameObject.SetActive(false);
            }
            Ninja.End();
            ninjaQuit = 0;
        }
    }

    /// <summary>
    /// Static, so mini-game scripts can raise it. The panel's scale is set back to 1 before its
    /// animation is played in reverse and then forward.
    /// </summary>
    public static void GameOver()
    {
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			banner.Show();
		}
        Ads();
        foreach (Transform tr in gameOver)
        {
            tr.gameObject.SetActive(true);
        }
        gameOver.localScale = new Vector3(1, 1, 1);
        UIPlayAnimation anim = GameObject.Find("Game over - main").GetComponent<UIPlayAnimation>();
        anim.PlayReverse();
        anim.PlayForward();
    }
    
	/// <summary>
	/// Every launcher follows the same order: hide the banner, show the game's objects, set joyUp
	/// and the game's quit flag, call Init, then switch to the game music. The flag is what lets
	/// Retry and QuitMiniGames find this game later.
	/// </summary>
	public void Flappy()
	{
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			banner.Hide();
		}
        foreach (Transform tr in flap)
        {
            tr.gameObject.SetActive(true);
        }
        besoins.joyUp = 1;
        flappyQuit = 1;
        Flap.Init();
		audioMain.clip = son.musicGame;
		audioMain.Play();
    }

    public void Tappy()
    {
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			banner.Hide();
		}
        foreach (Transform tr in tap)
        {
            tr.gameObject.SetActive(true);
        }
        besoins.joyUp = 1;
        tapQuit = 1;
        Tap.Init();
		audioMain.clip = son.musicGame;
		audioMain.Play();
    }

    public void Blocky()
    {
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			banner.Hide();
		}
		foreach (Transform tr in block)
        {
            tr.gameObject.SetActive(true);
        }
        besoins.joyUp = 1;
        blockQuit = 1;
        Block.Init();
		audioMain.clip = son.musicGame;
		audioMain.Play();
    }

    public void Climby()
    {
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			banner.Hide();
		}
		foreach (Transform tr in climb)
        {
            tr.gameObject.SetActive(true);
        }
        besoins.joyUp = 1;
        climbQuit = 1;
        Climb.Init();
		audioMain.clip = son.musicGame;
		audioMain.Play();
    }

    public void Jumpy()
    {
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			banner.Hide();
		}
        foreach (Transform tr in jump)
        {
            tr.gameObject.SetActive(true);
        }
        besoins.joyUp = 1;
        jumpQuit = 1;
        Jump.Init();
		audioMain.clip = son.musicGame;
		audioMain.Play();
    }

    public void Memy()
    {
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			banner.Hide();
		}
        foreach (Transform tr in memo)
        {
            tr.gameObject.SetActive(true);
        }
        besoins.joyUp = 1;
        memoQuit = 1;
        Memo.Init();
		audioMain.clip = son.musicGame;
		audioMain.Play();
    }

    public void Racy()
    {
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			banner.Hide();
		}
        foreach (Transform tr in race)
        {
            tr.gameObject.SetActive(true);
        }
        besoins.joyUp = 1;
        raceQuit = 1;
        Race.Init();
		audioMain.clip = son.musicGame;
		audioMain.Play();
    }
    
    public void Ninjy()
    {
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			banner.Hide();
		}
		foreach (Transform tr in ninja)
        {
            tr.gameObject.SetActive(true);
        }
        besoins.joyUp = 1;
        ninjaQuit = 1;
        Ninja.Init();
		audioMain.clip = son.musicGame;
		audioMain.Play();
    }

    /// <summary>
    /// Escape always opens the quit prompt. If time is already frozen by an open mini-game (pause,
    /// tutorial) or by the main or card tutorial, and the prompt is not already up, pauseTime
    /// records that, so QuitMenuQuit leaves the game frozen instead of resuming it. In every other
    /// case Escape freezes time itself.
    /// </summary>
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (Time.timeScale == 0.0f && GameObject.Find("Quit - main") == null)
            {
                if (tapQuit == 1 || blockQuit == 1 || climbQuit == 1 || flappyQuit == 1 || memoQuit == 1 || jumpQuit == 1 || raceQuit == 1 || ninjaQuit == 1 || GameObject.Find("Tutorial - main") != null)
                {
                    pauseTime = 1;
                }
            }
            else
            {
                Time.timeScale = 0.0f;
            }
            foreach (Transform tr in quit)
            {
                tr.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// pauseTime 0 means Escape froze time itself, so time resumes. Otherwise time stays frozen for
    /// the mini-game or tutorial that froze it, and the flag is cleared.
    /// </summary>
    public void QuitMenuQuit()
    {
        if (pauseTime == 0)
        {
            Time.timeScale = 1.0f;
        }
        else
        {
            pauseTime = 0;
        }
        foreach (Transform tr in quit)
        {
            tr.gameObject.SetActive(false);
        }
    }

    public void Quit()
    {
        Application.Quit();
    }

    public void Rate()
    {
        UniRate.Instance.RateIfNetworkAvailable();
    }

    /// <summary>
    /// Counts interface actions in the persistent "Ad" key. The tenth call resets the count and
    /// requests an interstitial. Once OnInterstisialsLoaded sets the ready flag, the next call
    /// shows the ad, resets the count and clears the flag. Example: calls 1 to 9 only count, call
    /// 10 loads, and the first call after loading shows. Nothing happens when NoAds is not 0.
    /// </summary>
    public static void Ads()
    {
		if (PlayerPrefs.GetInt("NoAds") == 0)
		{
			PlayerPrefs.SetInt("Ad", PlayerPrefs.GetInt("Ad") + 1);

			if (PlayerPrefs.GetInt("Ad") >= 10)
			{
				PlayerPrefs.SetInt("Ad", 0);
				GoogleMobileAd.LoadInterstitialAd();
			}
			
			if (IsInterstisialsAdReady)
			{
				PlayerPrefs.SetInt("Ad", 0);
				GoogleMobileAd.ShowInterstitialAd();
				IsInterstisialsAdReady = false;
			}
		}
    }

    static void OnInterstisialsLoaded()
	{
        IsInterstisialsAdReady = true;
    }
	
	public void Mute ()
	{
		// Toggle on means sound on. Music is unmuted only if its own setting allows it, and
		// AudioListener.pause stops or resumes all audio at once.
		UIToggle mute = GameObject.Find("Button - mute Bg").GetComponent<UIToggle>();
        if(mute.value)
        {
            if (PlayerPrefs.GetInt("MuteMusic") == 0)
            {
                audioMain.mute = false;
            }
            AudioListener.pause = false;
			PlayerPrefs.SetInt("Mute", 0);
        }
        if(!mute.value)
        {
            AudioListener.pause = true;
			PlayerPrefs.SetInt("Mute", 1);
        }
	}

	/// <summary>
	/// Controls only audioMain, stored as 1 for muted and 0 for playing, independently of the
	/// global Mute setting.
	/// </summary>
	public void MuteMusic ()
	{
		UIToggle mute = GameObject.Find("Button - muteMusic Bg").GetComponent<UIToggle>();
		if(mute.value)
		{
			audioMain.mute = false;
			PlayerPrefs.SetInt("MuteMusic", 0);
		}
		if(!mute.value)
		{
			audioMain.mute = true;
			PlayerPrefs.SetInt("MuteMusic", 1);
		}
	}
	
	void Sound()
	{
        if (PlayerPrefs.GetInt("Mute") == 1)
        {
            AudioListener.pause = true;
        }
		else
		{
            AudioListener.pause = false;
		}
		// When Mute is 1 and MuteMusic is 0, audioMain.mute is left as it is, because the paused
		// listener already silences everything.
		if (PlayerPrefs.GetInt("MuteMusic") == 1)
		{
			audioMain.mute = true;
		}
		else if(PlayerPrefs.GetInt("Mute") == 0)
		{
			audioMain.mute = false;
		}
	}

    public void Facebook()
    {
        Application.OpenURL("http://www.facebook.com/pages/Pet-Game-Page/100000000000000");
    }

    public void Twitter()
    {
        Application.OpenURL("http://twitter.com/PetGamePage/");
    }

    public void PictureQuit()
    {
        foreach (Transform tr in picture)
        {
			tr.gameObject.SetActive(false);
        }
		// Closes the picture panel and destroys the object that miniGames.picture refers to.
		Destroy(miniGames.picture);
    }
}
