// The scene builders: the plain objects the scripts find by name, with the components they take
// from them and the inspector values they read, for the pet selection scene and the four pet scenes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds every scene as plain named objects. Choose and Pet set NameKey first, because Shared and
/// Hud read it. PetBody fills the static eyes array, which Shops later hands to the eyes shop, so
/// PetBody must run before Shops.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The four pet scene names: Register adds one scene per name, and Program.Main takes any of
	/// them as the starting scene.
	/// </summary>
	public static readonly string[] Pets = { "LAB", "BER", "BUL", "IRI" };

	/// <summary>Prices shown on the locked breeds' select labels in Choose.</summary>
	public static readonly Dictionary<string, int> Prices = new Dictionary<string, int> { { "BER", 50 }, { "BUL", 100 }, { "IRI", 150 } };

	/// <summary>The stock keys of Mini_Games.food, in the order of Food's bonus tables.</summary>
	public static readonly string[] FoodKeys = new[] { "Market_Nothing" }
		.Concat(new[] { "Candies", "Drinks", "Fruits", "Meals", "Veggies" }.SelectMany(c => Enumerable.Range(1, 5).Select(i => "Market_" + c + i)))
		.Concat(Enumerable.Range(1, 7).Select(i => "Market_Medics" + i)).ToArray();

	/// <summary>The pet's eyes, which the eyes shop shows from index 1 and the blinks from index 0.</summary>
	static GameObject[] eyes;

	/// <summary>The key the intro's name field saves the typed name under; its label shows it at load.</summary>
	public static string NameKey { get; private set; }

	/// <summary>
	/// Player.Start calls this after Host.Reset and before Host.LoadScene, so every run registers
	/// the builders afresh before any scene is built.
	/// </summary>
	public static void Register()
	{
		Host.AddScene("Choose", Choose);
		// Since C# 5 a foreach variable is new on each pass, so each lambda keeps its own breed,
		// such as "BER", not the last one.
		foreach (string pet in Pets) Host.AddScene(pet, () => Pet(pet));
	}

	static void Choose()
	{
		// A null key tells Shared to leave out the intro's name label in this scene.
		NameKey = null;
		GameObject loader = Obj("Loader");
		loader.AddComponent<Set_PlayerPrefs>();
		Son son = Sounds(loader);
		loader.AddComponent<InApp>();
		loader.AddComponent<Loader>();
		// Only the priced breeds get a select label and a diamond sprite: BER's "Label -
		// SelectBER" shows "50". LAB has no price, so it gets neither.
		foreach (KeyValuePair<string, int> price in Prices)
		{
			Label("Label - Select" + price.Key, price.Value.ToString());
			Widget<UISprite>("Sprite - Diam" + price.Key);
		}
		// Shared comes last and takes son, so the music source can use its music clip.
		Shared(son);
	}

	static void Pet(string pet)
	{
		// For LAB the key is "UserNameLAB". Hud reads it into the name label, and Player's "type"
		// action writes to it.
		NameKey = "UserName" + pet;
		GameObject loader = Obj("Loader");
		loader.AddComponent<Set_PlayerPrefs>();
		// Only the four names in Pets reach this switch, and each one adds its own preferences
		// component.
		switch (pet)
		{
			case "LAB": loader.AddComponent<Set_PlayerPrefs_LAB>(); break;
			case "BER": loader.AddComponent<Set_PlayerPrefs_BER>(); break;
			case "BUL": loader.AddComponent<Set_PlayerPrefs_BUL>(); break;
			case "IRI": loader.AddComponent<Set_PlayerPrefs_IRI>(); break;
		}
		loader.AddComponent<TimeCompare>();
		Son son = Sounds(loader);
		// These component references are kept so their fields can be filled once the objects they
		// point to exist.
		Loader main = loader.AddComponent<Loader>();
		loader.AddComponent<Besoins_Manager>();
		Level_Manager level = loader.AddComponent<Level_Manager>();
		Mini_Games mini = loader.AddComponent<Mini_Games>();
		Animations anims = loader.AddComponent<Animations>();
		Daily_Challenge daily = loader.AddComponent<Daily_Challenge>();
		loader.AddComponent<Games>();
		loader.AddComponent<InApp>();

		// Hud reads NameKey, set above. PetBody sets the static eyes array before Shops gives it
		// to Clothes_Eyes.
		Hud();
		PetBody(level, mini, anims);
		Screens(mini);
		Popups(main, mini, daily);
		// Twelve inactive pages, "Tutorial page 00" to "Tutorial page 11", under an inactive
		// "Tutorial - main".
		main.tutoriels = Children(Obj("Tutorial - main", Panel("Tutorial"), false), "Tutorial page ", 12, false);
		// Each page's label shows its own name, so Player.Screen can tell which page is active.
		foreach (GameObject page in main.tutoriels) page.AddComponent<UILabel>().text = page.name;
		MiniGames();
		Shops();
		Shared(son);

		// Ten ascending thresholds, starting at 0.
		level.levelStep = new[] { 0, 2, 6, 12, 20, 30, 45, 60, 80, 100 };
		// The values Mini_Games reads from its inspector, set once all the scene's objects exist.
		mini.pooTimer = 60;
		mini.giftTimer = 300;
		mini.bonusPrice = 30;
		mini.addEnergy = 0.05f;
		mini.addJoy = 0.05f;
		mini.substractFood = 0.02f;
		mini.teethTimer = 24;
		mini.miniGamesReward = 5;
		mini.dirtSpeed = 10;
		mini.dirtyEmpty = 600;
		mini.dirtyFull = 86400;
		mini.sizeMin = 0.6f;
		mini.sizeMax = 1.4f;
	}

	/// <summary>
	/// The parent is set before SetActive. An object made inactive stays out of the hierarchy's
	/// active set, and so do all its children.
	/// </summary>
	static GameObject Obj(string name, GameObject parent = null, bool active = true)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.parent = parent.transform;
		go.SetActive(active);
		return go;
	}

	/// <summary>A panel the code opens by switching on its children, which start inactive.</summary>
	static GameObject Panel(string name, GameObject parent = null) => Obj(name, parent);

	/// <summary>
	/// Being active belongs to the object, being enabled to the component. Card, for example, stays
	/// active with its sprite switched off, and Player.Screen lists a label only when it is
	/// enabled.
	/// </summary>
	static T Widget<T>(string name, GameObject parent = null, bool enabled = true, bool active = true) where T : Behaviour, new()
	{
		T widget = Obj(name, parent, active).AddComponent<T>();
		widget.enabled = enabled;
		return widget;
	}

	static UILabel Label(string name, string text, GameObject parent = null, bool active = true)
	{
		UILabel label = Widget<UILabel>(name, parent, true, active);
		label.text = text;
		return label;
	}

	static Animation Anim(string name, GameObject parent = null, bool active = true) => Widget<Animation>(name, parent, true, active);

	/// <summary>
	/// Names get a two-digit index from 0: prefix "Eye L " with count 28 gives "Eye L 00" to "Eye L
	/// 27".
	/// </summary>
	static GameObject[] Children(GameObject parent, string prefix, int count, bool active) =>
		Enumerable.Range(0, count).Select(i => Obj(prefix + i.ToString("00"), parent, active)).ToArray();

	static Son Sounds(GameObject loader)
	{
		Son son = loader.AddComponent<Son>();
		// Each public field of Son gets a clip named after that field, so Player.Screen prints a
		// line such as "Music plays music".
		foreach (FieldInfo field in typeof(Son).GetFields()) field.SetValue(son, AudioClip.Create(field.Name));
		return son;
	}

	/// <summary>What the Loader looks up in every scene: popups, sound sources, coins and pointer.</summary>
	static void Shared(Son son)
	{
		Label("Label - diamond", "0");
		// Both purchase labels have the same name and differ only in their parent panel. Each main
		// label starts inactive under an active panel.
		Label("Purchase - main", "Purchased Success", Panel("Purchased Success"), false).gameObject.AddComponent<Animation>();
		Label("Purchase - main", "Purchased Cancelled", Panel("Purchased Cancelled"), false).gameObject.AddComponent<Animation>();
		Label("Quit - main", "Do you want to quit?", Panel("Quit"), false);
		Label("Video - main", "Not enough coins: watch a video or buy coins", Panel("Video"), false).gameObject.AddComponent<Animation>();
		GameObject intro = Obj("Intro");
		intro.AddComponent<AudioSource>();
		// Only pet scenes get the naming prompt, because Choose sets NameKey to null first.
		if (NameKey != null) Label("Intro - main", "Name your pet", intro, false);
		AudioSource music = Obj("Music").AddComponent<AudioSource>();
		music.clip = son.music;
		music.loop = true;
		// The music plays and loops from the moment the scene is built.
		music.Play();
		Cursor cursor = Obj("Cursor").AddComponent<Cursor>();
		// The texture is named "cursor", so anything drawn with it shows up in Player.Screen as
		// "drawn: cursor at x, y".
		cursor.cursor = new Texture2D(32, 32) { name = "cursor" };
		Obj("Main Camera").AddComponent<Camera>().gameObject.AddComponent<Animation>();
	}

	static void Hud()
	{
		// The name comes from PlayerPrefs when the scene is built, so it shows whatever is stored
		// under NameKey at that moment.
		Label("Label - name", PlayerPrefs.GetString(NameKey));
		Label("Label - level", "1");
		Widget<UISprite>("Sprite - Level");
		// Each of the four needs gets a button sprite and an "<need> - scale" animation.
		foreach (string need in new[] { "Joy", "Food", "Life", "Energy" })
		{
			Widget<UISprite>("Button - " + need);
			Anim(need + " - scale");
		}
		// Games.Start finds these score and timer labels by name.
		Label("Label - score", "0");
		Label("Label - timer", "60");
		Label("Label - count", "");
		// The Card object stays active, but both its sprite and its collider start switched off.
		UISprite card = Widget<UISprite>("Card", null, false);
		card.gameObject.AddComponent<Collider>().enabled = false;
	}

	static void PetBody(Level_Manager level, Mini_Games mini, Animations anims)
	{
		// The chain is Pet > Pet - scale > Grow > Pet - Anim. Games.Start finds "Pet", "Pet -
		// scale" and "Pet - Anim" by these exact names and saves the first two objects' starting
		// position and scale.
		GameObject grow = Obj("Grow", Obj("Pet - scale", Obj("Pet")));
		grow.AddComponent<Animation>();
		GameObject body = Obj("Pet - Anim", grow);
		body.AddComponent<Animation>();
		GameObject player = Obj("Player", body);
		player.AddComponent<Rigidbody2D>().isKinematic = true;
		player.AddComponent<Collider2D>();
		player.AddComponent<Ninja_Player>();
		foreach (string part in new[] { "Head_01", "Head_Eyes", "Head_Tatoo", "Head_Teeth", "Head_Dirt", "Leg_BL_animation", "Leg_BR_animation", "Leg_FL_animation", "Leg_FR_animation", "Tail_animation", "Ear_R_animation", "Ear_L_animation", "Tongue", "FOOT_R_blue_01", "FOOT_L_blue_01" })
		{
			Anim(part, body);
		}
		// Head_01 is looked up only after the loop above has created it.
		level.head = new[] { GameObject.Find("Head_01").transform };
		// Games.Start looks up this shadow sprite by name.
		Widget<UISprite>("Sprite - shadow").gameObject.AddComponent<Animation>();

		GameObject socketL = Obj("Eye socket L", body);
		GameObject socketR = Obj("Eye socket R", body);
		anims.leftEye = socketL.transform;
		anims.rightEye = socketR.transform;
		// Each socket gets 28 active eye children, numbered 00 to 27.
		anims.leftEyes = Children(socketL, "Eye L ", 28, true).Select(e => e.transform).ToArray();
		anims.rightEyes = Children(socketR, "Eye R ", 28, true).Select(e => e.transform).ToArray();
		// There are 29 "Eyes" objects. Animations gets entries 01 to 28, while the static array
		// keeps all 29 for the eyes shop, which has length 29.
		eyes = Children(body, "Eyes ", 29, false);
		anims.eyes = eyes.Skip(1).ToArray();
		anims.eyesBg = Children(body, "Eyes Bg ", 7, false);
		anims.blink = Children(body, "Blink ", 7, false);
		anims.sad = Children(body, "Sad ", 7, false);
		anims.happy = Children(body, "Happy ", 7, false);
		anims.angry = Children(body, "Angry ", 7, false);
		anims.sleepy = Children(body, "Sleepy ", 7, false);

		mini.eyes = new[] { socketL.transform, socketR.transform };
		mini.bodys = new[] { Obj("Body", body).transform };
		mini.bodySize = new[] { Widget<UISprite>("Sprite - belly", body) };
		// 100 dirt objects and a dirtInit of 100 zeros, so both arrays have the same length.
		mini.dirt = Children(Obj("Dirt", body), "Dirt ", 100, false);
		mini.dirtInit = new int[100];
		mini.teeth = Widget<UISprite>("Sprite - teeth", body).gameObject;
		UISprite bubble = Widget<UISprite>("Sprite - speak Bubble", null, false);
		string[] lines = { "I feel sick", "I'm tired", "I'm hungry", "Feed me", "My tummy is empty", "Food please", "I could eat", "Where is my gift?", "It smells here", "Play with me", "Wash me", "I ate too much", "Brush my teeth" };
		mini.speak = Children(bubble.gameObject, "Speak ", 19, false);
		for (int i = 0; i < mini.speak.Length; i++) mini.speak[i].AddComponent<UILabel>().text = i < lines.Length ? lines[i] : "I love you";
	}

	/// <summary>The five screens and what the care buttons find on them.</summary>
	static void Screens(Mini_Games mini)
	{
		GameObject house = Obj("Menu - house");
		GameObject games = Obj("Menu - game");
		GameObject kitchen = Obj("Menu - kitchen");
		GameObject bath = Obj("Menu - bath");
		GameObject room = Obj("Menu - room");
		// Only the house stays at (0, 0). Player.Screen's in-view check therefore finds the house,
		// plus "Custom Home", which is never moved.
		foreach (GameObject screen in new[] { games, kitchen, bath, room }) screen.transform.localPosition = new Vector3(800, 0, 0);

		for (int i = 1; i <= 3; i++)
		{
			// Three hidden poo sprites, each with a looping buzz clip that is set but not started.
			UISprite poo = Widget<UISprite>("Sprite - poo 0" + i, house, false);
			poo.gameObject.AddComponent<Animation>();
			AudioSource buzz = poo.gameObject.AddComponent<AudioSource>();
			buzz.clip = AudioClip.Create("buzz");
			buzz.loop = true;
			Widget<UISprite>("Sprite - fly 0" + i, house, false);
		}
		Widget<UISprite>("Sprite - gift", house, false).gameObject.AddComponent<Animation>();

		foreach (string button in new[] { "Button - game", "Button - balloon", "Button - piano", "Button - ball", "Button - picture" }) Obj(button, games);
		GameObject balloons = Obj("Balloons", games);
		// Five kinematic balloons, all named "Balloon", under one parent.
		mini.balloon = Enumerable.Range(0, 5).Select(i => Obj("Balloon", balloons).AddComponent<Rigidbody>()).ToArray();
		foreach (Rigidbody balloon in mini.balloon) balloon.isKinematic = true;
		mini.frame = Obj("Frame", games, false);

		GameObject foods = Obj("Food", kitchen);
		// One inactive object per stock key, 33 in FoodKeys order, the same order Food's bonus
		// tables use.
		mini.food = FoodKeys.Select(key => Obj(key, foods, false)).ToArray();
		// This gives names such as "PotionLife - particle".
		foreach (string particle in new[] { "Food", "PotionFood", "PotionEnergy", "PotionJoy", "PotionLevel", "PotionLife", "PotionCoin" })
		{
			Obj(particle + " - particle", kitchen).AddComponent<ParticleSystem>();
		}
		Obj("Aiguille - menu", Obj("Circle", bath));
		Obj("Button - sponge", bath).AddComponent<ParticleSystem>();
		Widget<UI2DSprite>("Sprite - lamp", room, false);
	}

	static void Popups(Loader main, Mini_Games mini, Daily_Challenge daily)
	{
		GameObject dailyPanel = Panel("Daily");
		Label("Label - challenge", "", dailyPanel, false);
		// Each of the eleven tasks gets a sprite that is both off and inactive. Every task except
		// Card, Food and Bath also gets a label of the same kind.
		foreach (string task in new[] { "Card", "Food", "Bath", "Flap", "Tap", "Block", "Climb", "Jump", "Memo", "Race", "Ninja" })
		{
			Widget<UISprite>("Sprite - daily" + task, dailyPanel, false, false);
			if (task != "Card" && task != "Food" && task != "Bath") Widget<UILabel>("Label - daily" + task, dailyPanel, false, false).text = task;
		}
		GameObject stickers = Panel("Stickers");
		GameObject album = Obj("Stickers - main", stickers, false);
		daily.sticker = Children(album, "Sticker ", 12, true);
		foreach (GameObject sticker in daily.sticker)
		{
			sticker.AddComponent<Animation>();
			// The stickers start at scale zero, so they take no space until something scales them
			// up. stickerLock has the same length, 12.
			sticker.transform.localScale = Vector3.zero;
		}
		daily.stickerLock = new int[12];
		Widget<UILabel>("Label - stickers new", album, false).text = "New!";
		Label("Label - tutoCard", "Find the card each day to win a sticker", Obj("Sprite - tutoCard"), false);

		GameObject game = Panel("Game");
		// One inactive score label per game, such as "Label - Race score".
		foreach (string name in new[] { "Tap", "Flap", "Block", "Climb", "Jump", "Memo", "Race", "Ninja" }) Label("Label - " + name + " score", "0", game, false);
		GameObject menu = Panel("Menu");
		// The toggles' onChange is set to the Loader's own mute methods, so switching a toggle
		// calls that Loader.
		Obj("Button - mute Bg", menu, false).AddComponent<UIToggle>().onChange = main.Mute;
		Obj("Button - muteMusic Bg", menu, false).AddComponent<UIToggle>().onChange = main.MuteMusic;
		Label("Pause - main", "Pause", Panel("Pause"), false);
		GameObject picture = Panel("Picture");
		Widget<UITexture>("Sprite - picture", picture, true, false);
		GameObject levelPopup = Panel("Level");
		Label("Level - main", "Level up!", levelPopup, false).gameObject.AddComponent<Animation>();
		Label("Label - level New", "", levelPopup, false);
		GameObject gift = Panel("Gift");
		GameObject giftMain = Label("Gift - main", "Gift!", gift, false).gameObject;
		giftMain.AddComponent<Animation>();
		Label("Label - bonus price", "", gift, false);
		string[] rewards = { "Coins", "Coins", "2 candies", "2 meals", "2 fruits", "2 meals", "A medicine", "A medicine", "A medicine", "A medicine" };
		// Ten reward labels, "Bonus 00" to "Bonus 09", sit inactive under the gift's main label in
		// the order of rewards.
		mini.bonus = rewards.Select((r, i) => Label("Bonus " + i.ToString("00"), r, giftMain, false).gameObject).ToArray();
		GameObject over = Panel("Game Over");
		GameObject overMain = Label("Game over - main", "Game over", over, false).gameObject;
		overMain.AddComponent<Animation>();
		overMain.AddComponent<UIPlayAnimation>();
		Widget<UILabel>("Label - HighScore", over, true, false).text = "New best score!";
		Label("Label - game over reward", "", over, false);
		Label("Daily Gift - main", "Challenge done: +50 coins", Panel("Daily Gift"), false).gameObject.AddComponent<Animation>();
	}

	static void MiniGames()
	{
		// Five plain game panels, each with an inactive main label that shows the game's name.
		foreach (string name in new[] { "Flap", "Block", "Climb", "Jump", "Memo" }) Label(name + " - main", name, Panel(name), false);

		GameObject tap = Panel("Tap");
		Tap_Timer timer = Obj("Tap Loader", tap, false).AddComponent<Tap_Timer>();
		timer.speed = 0.05f;
		// Nine pipes, "Pipe 01" to "Pipe 09". Each gets four Tap_Buttons children, 36 in all, and
		// its own particle object named after it.
		timer.pipes = Enumerable.Range(1, 9).Select(i => Anim("Pipe 0" + i, timer.gameObject)).ToArray();
		foreach (Animation pipe in timer.pipes)
		{
			for (int i = 1; i <= 4; i++) Anim("button - pipe " + i, pipe.gameObject).gameObject.AddComponent<Tap_Buttons>();
			Obj("Particle " + pipe.name, tap, false).AddComponent<ParticleSystem>();
		}
		Widget<UISprite>("Sprite - tuto Hand", Obj("Tuto - Tap", tap, false));

		GameObject race = Panel("Race");
		Race raceGame = Obj("Race Loader", race, false).AddComponent<Race>();
		// The road speed is set here, on an object that starts inactive.
		Obj("Road", race, false).AddComponent<Road>().speed = 600;
		GameObject car = Widget<UISprite>("Sprite - car", race, true, false).gameObject;
		car.AddComponent<Rigidbody2D>();
		car.AddComponent<Collider2D>();
		car.AddComponent<Race_Score>();
		// Three enemies. Each carries a trigger diamond with particles, and each has a "+1"
		// animation of its own.
		for (int i = 1; i <= 3; i++)
		{
			GameObject enemy = Widget<UISprite>("Sprite - enemie 0" + i, race, true, false).gameObject;
			enemy.AddComponent<Collider2D>();
			enemy.AddComponent<Enemie>();
			GameObject diamond = Widget<UISprite>("Sprite - diamond Race 0" + i, enemy).gameObject;
			diamond.AddComponent<ParticleSystem>();
			diamond.AddComponent<Collider2D>().isTrigger = true;
			Anim("Label - +1 0" + i, race, false);
		}
		Obj("Tuto - Race", race, false);

		GameObject ninja = Panel("Ninja");
		Obj("Ninja Loader", ninja, false).AddComponent<Ninja>();
		GameObject stick = Obj("Stick", ninja, false);
		stick.AddComponent<Rigidbody2D>();
		GameObject stickSprite = Obj("Sprite - stick", stick);
		stickSprite.AddComponent<Rigidbody2D>();
		// The stick's tip and its two child triggers are trigger colliders. Ninja_Trigger and
		// Ninja_TriggerEnd sit on the two child triggers.
		Obj("Sprite - stick End", stickSprite).AddComponent<Collider2D>().isTrigger = true;
		GameObject near = Obj("Stick - trigger", stickSprite);
		near.AddComponent<Collider2D>().isTrigger = true;
		near.AddComponent<Ninja_Trigger>();
		GameObject far = Obj("Stick - trigger End", stickSprite);
		far.AddComponent<Collider2D>().isTrigger = true;
		far.AddComponent<Ninja_TriggerEnd>();
		GameObject position = Obj("Position", ninja, false);
		GameObject island1 = Obj("Sprite - ilot01", position);
		// The first island's end collider starts switched off. The second island's body and end
		// colliders start on.
		Widget<Collider2D>("Sprite - ilot01 End", island1, false).isTrigger = true;
		GameObject island2 = Obj("Sprite - ilot02", position);
		island2.AddComponent<Collider2D>();
		Obj("Sprite - ilot02 End", island2).AddComponent<Collider2D>().isTrigger = true;
		Obj("Sprite - boat", island2);
		Obj("Tuto - Ninja", ninja, false);
		Anim("Ninja - diamond", ninja, false);
		Anim("Ninja - +1", ninja, false);
	}

	/// <summary>The food market, the medicine shop and the three dressing and furnishing shops.</summary>
	static void Shops()
	{
		Label("Label - price Market", "0");
		Label("Label - unlock Market", "1");
		Widget<UILabel>("Label - new Market", null, false).text = "New";
		Label("Label - itemName", "");
		Label("Label - market Count", "0");
		Label("Label - food", "0");
		Label("Label - life", "0");
		Obj("Sprite - level Market");
		Label("Label - price Custom", "0");
		Label("Label - unlock Custom", "1");
		Widget<UILabel>("Label - new Custom", null, false).text = "New";
		Widget<UISprite>("Sprite - on", null, false);
		Widget<UISprite>("Sprite - off", null, false);
		Obj("Sprite - level Custom");
		Anim("Sprite - diamond ghost");
		foreach (string color in new[] { "white", "black", "red", "blue", "green", "purple", "yellow" }) Obj("Button - " + color);
		GameObject locked = Panel("Lock");
		Label("Lock - main", "Locked: reach the level or unlock it now", locked, false).gameObject.AddComponent<Animation>();
		Label("Label - level Unlock", "", locked, false);
		Label("Label - unlock price", "", locked, false);
		Obj("Market").AddComponent<Market>();
		Obj("Custom").AddComponent<Custom>();

		Food food = Obj("Selection - food").AddComponent<Food>();
		// Per-category values, indexed by i / 5 over the five market categories in FoodKeys order:
		// Candies, Drinks, Fruits, Meals, Veggies.
		int[] category = { 0, 5, 10, 20, 10 }, life = { -2, 2, 5, 5, 8 }, joy = { 10, 5, 3, 5, 0 }, energy = { 5, 8, 3, 5, 3 };
		int[] potionFood = { 0, 50, 0, 0, 25, 0, 0 }, potionLife = { 0, 0, 50, 0, 25, 0, 0 }, potionJoy = { 50, 0, 0, 0, 25, 0, 0 }, potionEnergy = { 0, 0, 0, 50, 25, 0, 0 };
		// Worked example: i = 7 (Drinks3) gives 5 + 5 + 2 * 2 = 14. After "nothing" is put first,
		// it sits at table index 8, and the seven potion values fill indexes 26 to 32.
		food.foodBonus = Table(5, i => category[i / 5] + 5 + i % 5 * 2, potionFood);
		// Life, joy and energy depend only on the category, so each candy gives -2 life.
		food.lifeBonus = Table(0, i => life[i / 5], potionLife);
		food.joyBonus = Table(0, i => joy[i / 5], potionJoy);
		food.energyBonus = Table(0, i => energy[i / 5], potionEnergy);
		(string name, string item)[] names = { ("meals", "Meal"), ("fruits", "Fruit"), ("candies", "Candy"), ("veggies", "Veggie"), ("drinks", "Drink") };
		foreach ((string name, string item) in names)
		{
			GameObject selection = Obj("Selection - " + name);
			// Six items per market. Prices are 5, 10, ... 30. Unlock levels are 1 to 6, except for
			// fruits, which all unlock at 1.
			Fill(item, name switch
			{
				"meals" => selection.AddComponent<Market_Meals>(),
				"fruits" => selection.AddComponent<Market_Fruits>(),
				"candies" => selection.AddComponent<Market_Candies>(),
				"veggies" => selection.AddComponent<Market_Veggies>(),
				_ => selection.AddComponent<Market_Drinks>(),
			}, 6, i => 5 + 5 * i, i => name == "fruits" ? 1 : 1 + i);
		}
		// Eight medicines, priced 10 to 45, all unlocking at level 1.
		Fill("Medicine", Obj("Selection - medics").AddComponent<Medics>(), 8, i => 10 + 5 * i, i => 1);

		Clothes clothes = Obj("Custom Clothes").AddComponent<Clothes>();
		clothes.gameObject.AddComponent<AudioSource>();
		// Three tab strips of hidden sprites: 14 clothes tabs, 10 home tabs and 9 room tabs.
		clothes.clothes = Enumerable.Range(0, 14).Select(i => Widget<UISprite>("Tab clothes " + i.ToString("00"), clothes.gameObject, false)).ToArray();
		Home home = Obj("Custom Home").AddComponent<Home>();
		home.home = Enumerable.Range(0, 10).Select(i => Widget<UISprite>("Tab home " + i.ToString("00"), home.gameObject, false)).ToArray();
		Room room = Obj("Custom Room").AddComponent<Room>();
		// Custom Room is moved out of view, like the other screens. Custom Home stays at (0, 0).
		room.transform.localPosition = new Vector3(800, 0, 0);
		room.room = Enumerable.Range(0, 9).Select(i => Widget<UISprite>("Tab room " + i.ToString("00"), room.gameObject, false)).ToArray();

		// Integer division truncates toward zero, so i = 0 to 7 costs 10 and unlocks at 1, i = 8
		// to 14 costs 20 and unlocks at 2, and i = 35 costs 50.
		Func<int, int> price = i => 10 + 10 * ((i - 1) / 7);
		Func<int, int> unlock = i => 1 + (i - 1) / 7;
		(string name, Func<GameObject, Component> add, int length)[] wardrobe =
		{
			("Tatoo", g => g.AddComponent<Clothes_Tatoo>(), 36), ("Beard", g => g.AddComponent<Clothes_Beard>(), 43),
			("Clothes", g => g.AddComponent<Clothes_Clothes>(), 43), ("Antenna", g => g.AddComponent<Clothes_Antenna>(), 43),
			("Ear", g => g.AddComponent<Clothes_Ear>(), 36), ("Glasses", g => g.AddComponent<Clothes_Glasses>(), 36),
			("Hat", g => g.AddComponent<Clothes_Hat>(), 50), ("Horn", g => g.AddComponent<Clothes_Horn>(), 43),
			("Lashes", g => g.AddComponent<Clothes_Lashes>(), 43), ("Neck", g => g.AddComponent<Clothes_Neck>(), 43),
			("Wings", g => g.AddComponent<Clothes_Wings>(), 43), ("Color", g => g.AddComponent<Clothes_Color>(), 8),
			("Eyes", g => { Clothes_Eyes shop = g.AddComponent<Clothes_Eyes>(); shop.eyes = eyes; return shop; }, 29),
		};
		// Each shop object sits under Custom Clothes, and its name is the prefix of its items, as
		// in "Hat 00" to "Hat 49".
		foreach (var item in wardrobe) Fill(item.name, item.add(Obj(item.name, clothes.gameObject)), item.length, price, unlock);
		// Fill skips eyesSpecColor, so this line alone gives it seven objects, "Eyes color 00" to
		// "Eyes color 06".
		Clothes_Color colors = GameObject.Find("Color").GetComponent<Clothes_Color>();
		colors.eyesSpecColor = Children(colors.gameObject, "Eyes color ", 7, false);

		(string name, Func<GameObject, Component> add)[] furniture =
		{
			("Bg", g => g.AddComponent<Home_Bg>()), ("Box", g => g.AddComponent<Home_Box>()), ("Bell", g => g.AddComponent<Home_Bell>()),
			("Barrier", g => g.AddComponent<Home_Barrier>()), ("CarpetH", g => g.AddComponent<Home_Carpet>()), ("GroundH", g => g.AddComponent<Home_Ground>()),
			("Door", g => g.AddComponent<Home_Door>()), ("Name", g => g.AddComponent<Home_Name>()), ("House", g => g.AddComponent<Home_House>()),
			("Book", g => g.AddComponent<Room_Book>()), ("Window", g => g.AddComponent<Room_Window>()), ("Wall", g => g.AddComponent<Room_Wall>()),
			("Kitchen", g => g.AddComponent<Room_Kitchen>()), ("CarpetR", g => g.AddComponent<Room_Carpet>()), ("GroundR", g => g.AddComponent<Room_Ground>()),
			("Light", g => g.AddComponent<Room_Light>()), ("Tv", g => g.AddComponent<Room_Tv>()),
		};
		// The first nine entries, Bg to House, go under Custom Home and the other eight under
		// Custom Room. Each one gets 36 items.
		for (int i = 0; i < furniture.Length; i++)
		{
			Fill(furniture[i].name, furniture[i].add(Obj(furniture[i].name, i < 9 ? home.gameObject : room.gameObject)), 36, price, unlock);
		}
	}

	/// <summary>A bonus table over the 33 foods: Market_Nothing, the 25 market foods, then the 7 medicines.</summary>
	static int[] Table(int nothing, Func<int, int> food, int[] potions) =>
		new[] { nothing }.Concat(Enumerable.Range(0, 25).Select(food)).Concat(potions).ToArray();

	/// <summary>Fills a shop's item array (objects or sprites, index 0 included) and its price and unlock tables.</summary>
	static void Fill(string item, Component shop, int length, Func<int, int> price, Func<int, int> unlock)
	{
		// Fill walks every public field of the shop's actual type. An item field must be either
		// GameObject[] or UISprite[], and the price and unlock fields must take int[].
		foreach (FieldInfo field in shop.GetType().GetFields())
		{
			if (field.Name == "eyesSpecColor") continue;
			// A GameObject[] array is filled only while it is still null, so the eyes that
			// Clothes_Eyes already holds are kept.
			if (field.FieldType == typeof(GameObject[]) && field.GetValue(shop) == null)
			{
				field.SetValue(shop, Children(shop.gameObject, item + " ", length, false));
			}
			else if (field.FieldType == typeof(UISprite[]))
			{
				// UISprite arrays are always replaced with new hidden sprites, one for each index
				// from 0 to length - 1.
				field.SetValue(shop, Enumerable.Range(0, length).Select(i => Widget<UISprite>(item + " " + i.ToString("00"), shop.gameObject, false)).ToArray());
			}
			else if (field.Name == "price") field.SetValue(shop, Enumerable.Range(0, length).Select(price).ToArray());
			else if (field.Name == "unlock") field.SetValue(shop, Enumerable.Range(0, length).Select(unlock).ToArray());
		}
	}
}
