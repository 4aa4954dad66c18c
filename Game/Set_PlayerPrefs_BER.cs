/*
 * Writes default save data into PlayerPrefs when the object holding this component wakes. Awake
 * checks two separate flags in order. When FirstLaunch equals 1, it shows the Intro object's
 * children if no user name is stored, sizes the dirt and sticker arrays on sibling Mini_Games and
 * Daily_Challenge components, saves both arrays and moves the flag to 2. When FirstLaunchBER is 0,
 * it writes the full set of BER defaults and sets that flag to 1. Those defaults cover a time
 * stamp, the bars and counters, each clothes, home and room element's choice, start index and
 * colour, and a 0 or 1 entry for every numbered clothes slot.
 */
using UnityEngine;

/// <summary>
/// Runs once per scene load and writes default save data. Every write goes through PlayerPrefs, so
/// the values stay across app restarts until the keys are deleted.
/// </summary>
public class Set_PlayerPrefs_BER : MonoBehaviour {

	/// <summary>
	/// Taken from this same GameObject and set only inside the FirstLaunch branch of Awake. On any
	/// Awake that skips that branch it stays null, and nothing else in this class reads it.
	/// </summary>
	private Mini_Games miniGames;
	/// <summary>
	/// Set the same way as miniGames, in the FirstLaunch branch only. Just its sticker array, which
	/// gives the target length, and its stickerLock array, which is resized and saved, are used
	/// here.
	/// </summary>
	private Daily_Challenge stickers;

	/// <summary>
	/// This uses Awake, not Start, so the defaults are written before other components read them in
	/// their own Start. Changing it to Start could let those readers see missing keys and get
	/// PlayerPrefs' zero defaults.
	/// </summary>
	void Awake () {
		// GetInt returns 0 for a missing key, so this block runs only after something else has
		// stored exactly 1 in "FirstLaunch". A fresh install skips it until then.
		if(PlayerPrefs.GetInt("FirstLaunch") == 1){
			// The intro is shown only when no name has been saved. A player who already chose a
			// name goes straight in, even if this block runs again.
			if(!PlayerPrefs.HasKey ("UserNameBER")) {
				// GameObject.Find only sees active objects. If no active object is named "Intro",
				// it returns null and the GetComponent call throws. Any work after that point in
				// Awake, including both default blocks, would then not run.
				Transform objIntro = GameObject.Find("Intro").GetComponent<Transform>();
				// Iterating a Transform visits only its direct children. Deeper objects keep their
				// own active state and are turned on only through their parents.
				foreach(Transform obj in objIntro) {
					// The Intro object was found while active, so a child that becomes active here
					// has its own Awake and OnEnable run during this loop. Any such script that
					// reads BER keys therefore sees whatever is stored before the FirstLaunchBER
					// block below runs in this same Awake.
					obj.gameObject.SetActive(true);
				}
			}
			
			// Both components must be on this same GameObject. If either is missing, GetComponent
			// returns null and the Resize below throws.
			miniGames = GetComponent<Mini_Games>();
			// If Mini_Games is present but Daily_Challenge is not, dirtInit is still resized in
			// memory by the first Resize before the second one throws. In that case neither array
			// is saved.
			stickers = GetComponent<Daily_Challenge>();
			// Array.Resize keeps existing entries and pads new slots with 0. For example, a
			// dirtInit of length 3 with dirt of length 5 becomes [a, b, c, 0, 0]. A longer array
			// is cut down to dirt.Length. After this, dirtInit has one entry per dirt element.
			System.Array.Resize(ref (miniGames.dirtInit), miniGames.dirt.Length);
			// The same sizing rule applies here: stickerLock ends up with exactly one entry per
			// sticker. Any new stickers start at 0.
			System.Array.Resize(ref (stickers.stickerLock), stickers.sticker.Length);

			// The arrays are saved after the resize so the stored lengths match the current dirt
			// and sticker counts. Saving first would store the old lengths.
			PlayerPrefsX.SetIntArray("DirtInitBER", miniGames.dirtInit);
			// The flag moves to 2 only after both saves. If anything earlier in this block throws,
			// FirstLaunch stays at 1 and the whole block, including the intro check and both
			// resizes, runs again on the next Awake.
			PlayerPrefsX.SetIntArray("Stickers", stickers.stickerLock);

			// Setting the flag to 2 means a later launch will not match 1 again. This keeps the
			// intro and array reset from repeating every time the scene loads.
			PlayerPrefs.SetInt("FirstLaunch", 2);
		}


		// This check is separate from "FirstLaunch" and uses its own key. A missing key reads as
		// 0, so a fresh install always enters this block once.
		if(PlayerPrefs.GetInt("FirstLaunchBER") == 0){
			// The flag is written before the defaults. Every later Awake in this process or a
			// later run sees 1 and leaves the player's progress alone.
			PlayerPrefs.SetInt ("FirstLaunchBER", 1);
			//Initial Time
			PlayerPrefs.SetFloat("TimeDiffBER", 0);
			// ToBinary packs the ticks and the DateTimeKind into one long, and the result is
			// stored as text. To read it back, use long.Parse followed by DateTime.FromBinary. The
			// stored value is local time from DateTime.Now.
			PlayerPrefs.SetString("sysStringBER", System.DateTime.Now.ToBinary().ToString());
			//Bars
			PlayerPrefs.SetFloat("GrowBER", 1);
			// GetFloat returns 0 for a missing key, so without these writes every bar would read
			// as empty. Writing them here gives each bar a defined start value before any reader
			// asks for it.
			PlayerPrefs.SetFloat("BarJoyBER", 1);
			// Food, energy and life all start at the same 0.8, while grow and joy start at 1.
			PlayerPrefs.SetFloat("BarFoodBER", 0.8f);
			PlayerPrefs.SetFloat("BarEnergyBER", 0.8f);
			// A float written with SetFloat must be read back with GetFloat. Reading the same key
			// with GetInt returns the int default instead of 0.8.
			PlayerPrefs.SetFloat("BarLifeBER", 0.8f);
			//Indexes
			PlayerPrefs.SetInt("BarLevelBER",0);
			// The two counters start from different bases: BarLevelBER at 0 and LevelBER at 1. A
			// reader that fell back on GetInt's default for a missing LevelBER would get 0, not
			// the 1 written here.
			PlayerPrefs.SetInt("LevelBER", 1);
			// 0 is written for the sleeping flag and each poo slot, so the pet starts awake and
			// none of the three slots is set.
			PlayerPrefs.SetInt("IsSleepingBER", 0);
			// The three poo keys use two-digit numbers 01 to 03. The per-slot clothes keys further
			// down use 1, 2, 3 with no leading zero, so a reader must build each kind of key the
			// same way it is written here.
			PlayerPrefs.SetInt("Poo01BER", 0);
			PlayerPrefs.SetInt("Poo02BER", 0);
			PlayerPrefs.SetInt("Poo03BER", 0);
			// Storing 0 gives the same number GetInt returns for a missing key. It still creates
			// the key, though, so HasKey("GiftBER") is true after this block. The same holds for
			// every 0 written below.
			PlayerPrefs.SetInt("GiftBER", 0);

			//Clothes
			PlayerPrefs.SetInt("Clothes_TatooBER",1);
			// Together with the Tatoo line above, all 13 category keys get 1. The InitBER and
			// ColorBER groups below list the same 13 categories in the same order, so a category
			// added here needs a line in each of those groups too.
			PlayerPrefs.SetInt("Clothes_ColorBER",1);
			PlayerPrefs.SetInt("Clothes_AntennaBER",1);
			PlayerPrefs.SetInt("Clothes_BeardBER",1);
			PlayerPrefs.SetInt("Clothes_ClothesBER",1);
			PlayerPrefs.SetInt("Clothes_EarBER",1);
			// Eyes gets 1 like every other category here. Its per-slot list further down has only
			// slot 1 set, which is also Clothes_EyesInitBER's value.
			PlayerPrefs.SetInt("Clothes_EyesBER",1);
			PlayerPrefs.SetInt("Clothes_GlassesBER",1);
			PlayerPrefs.SetInt("Clothes_HatBER",1);
			PlayerPrefs.SetInt("Clothes_HornBER",1);
			PlayerPrefs.SetInt("Clothes_LashesBER",1);
			PlayerPrefs.SetInt("Clothes_NeckBER",1);
			// Wings is the last of the 13 category keys. The per-slot lists below run in a
			// different order, ending with Tatoo, Color and Eyes.
			PlayerPrefs.SetInt("Clothes_WingsBER",1);

			//Init
			PlayerPrefs.SetInt("Clothes_TatooInitBER",1);
			// Each InitBER value below names a slot that the per-slot lists further down set to 1.
			// Tatoo starts at 1 and Tatoo1 is 1. Color starts at 4, and of the seven Color slots
			// only 1 and 4 are set. Changing a start value to a slot stored as 0 would start on a
			// slot that list leaves at 0.
			PlayerPrefs.SetInt("Clothes_ColorInitBER",4);
			PlayerPrefs.SetInt("Clothes_AntennaInitBER",1);
			PlayerPrefs.SetInt("Clothes_BeardInitBER",1);
			PlayerPrefs.SetInt("Clothes_ClothesInitBER",1);
			// Ear starts at 4, like Color. In the Ear list below, slot 4 is the only one of its 36
			// slots set to 1; slot 1 is 0 there.
			PlayerPrefs.SetInt("Clothes_EarInitBER",4);
			PlayerPrefs.SetInt("Clothes_EyesInitBER",1);
			PlayerPrefs.SetInt("Clothes_GlassesInitBER",1);
			// Hat starts at slot 1, the lowest of its 50 slots. That is the longest per-slot list
			// in this block.
			PlayerPrefs.SetInt("Clothes_HatInitBER",1);
			PlayerPrefs.SetInt("Clothes_HornInitBER",1);
			PlayerPrefs.SetInt("Clothes_LashesInitBER",1);
			PlayerPrefs.SetInt("Clothes_NeckInitBER",1);
			// Eleven of the 13 categories start at 1 and only Color and Ear start at 4.
			PlayerPrefs.SetInt("Clothes_WingsInitBER",1);

			//Color
			PlayerPrefs.SetInt("Clothes_TatooColorBER",0);
			// In this colour group every value is exactly one below the category's InitBER value
			// above. That is 0 against 1 for eleven categories, and 3 against 4 for Color on this
			// line and for Ear. Home and room use the same one-lower pairing, except for
			// Room_Kitchen.
			PlayerPrefs.SetInt("Clothes_ColorColorBER",3);
			PlayerPrefs.SetInt("Clothes_AntennaColorBER",0);
			PlayerPrefs.SetInt("Clothes_BeardColorBER",0);
			PlayerPrefs.SetInt("Clothes_ClothesColorBER",0);
			// Ear colour 3 matches Color colour 3, as both categories start at 4.
			PlayerPrefs.SetInt("Clothes_EarColorBER",3);
			PlayerPrefs.SetInt("Clothes_EyesColorBER",0);
			PlayerPrefs.SetInt("Clothes_GlassesColorBER",0);
			PlayerPrefs.SetInt("Clothes_HatColorBER",0);
			PlayerPrefs.SetInt("Clothes_HornColorBER",0);
			PlayerPrefs.SetInt("Clothes_LashesColorBER",0);
			PlayerPrefs.SetInt("Clothes_NeckColorBER",0);
			// With this line all 13 categories have a key in each of the three groups, 39 keys in
			// all.
			PlayerPrefs.SetInt("Clothes_WingsColorBER",0);

			//Home
			PlayerPrefs.SetInt("Home_BgBER", 1);
			// Together with Home_BgBER above, all nine Home element keys get 1. The Init and Color
			// groups below cover the same nine elements in the same order: Bg, Bell, Barrier, Box,
			// Carpet, House, Name, Door and Ground.
			PlayerPrefs.SetInt("Home_BellBER", 1);
			PlayerPrefs.SetInt("Home_BarrierBER", 1);
			PlayerPrefs.SetInt("Home_BoxBER", 1);
			PlayerPrefs.SetInt("Home_CarpetBER", 1);
			PlayerPrefs.SetInt("Home_HouseBER", 1);
			PlayerPrefs.SetInt("Home_NameBER", 1);
			PlayerPrefs.SetInt("Home_DoorBER", 1);
			// Home_GroundBER and Room_GroundBER are separate keys. They are written independently,
			// even though both start at 1.
			PlayerPrefs.SetInt("Home_GroundBER", 1);

			// These are the starting item indexes for the home scene. For each element, the
			// matching ColorBER value below is one lower: Bg 5 and 4, Bell 7 and 6, Box 3 and 2.
			PlayerPrefs.SetInt("Home_BgInitBER", 5);
			// Bell and Name share the highest home start index, 7. Box has the lowest, 3.
			PlayerPrefs.SetInt("Home_BellInitBER", 7);
			PlayerPrefs.SetInt("Home_BarrierInitBER", 5);
			PlayerPrefs.SetInt("Home_BoxInitBER", 3);
			PlayerPrefs.SetInt("Home_CarpetInitBER", 4);
			PlayerPrefs.SetInt("Home_HouseInitBER", 5);
			PlayerPrefs.SetInt("Home_NameInitBER", 7);
			PlayerPrefs.SetInt("Home_DoorInitBER", 5);
			// Five of the nine home elements start at 5: Bg, Barrier, House, Door and Ground.
			PlayerPrefs.SetInt("Home_GroundInitBER", 5);

			// The groups are kept in the same element order, so each line here sits at the same
			// position as its InitBER partner above. For example, Home_BgColorBER is 4 for
			// Home_BgInitBER 5.
			PlayerPrefs.SetInt("Home_BgColorBER", 4);
			PlayerPrefs.SetInt("Home_BellColorBER", 6);
			PlayerPrefs.SetInt("Home_BarrierColorBER", 4);
			PlayerPrefs.SetInt("Home_BoxColorBER", 2);
			PlayerPrefs.SetInt("Home_CarpetColorBER", 3);
			PlayerPrefs.SetInt("Home_HouseColorBER", 4);
			PlayerPrefs.SetInt("Home_NameColorBER", 6);
			PlayerPrefs.SetInt("Home_DoorColorBER", 4);
			// Home_GroundColorBER 4 pairs with Home_GroundInitBER 5. Room_GroundColorBER below is
			// 3 for a room start index of 4.
			PlayerPrefs.SetInt("Home_GroundColorBER", 4);


			//Room
			PlayerPrefs.SetInt("Room_BookBER", 1);
			// With Room_BookBER above, all eight Room element keys get 1. The Init and Color
			// groups below list the same eight elements in the same order: Book, Carpet, Kitchen,
			// Tv, Wall, Light, Window and Ground.
			PlayerPrefs.SetInt("Room_CarpetBER", 1);
			PlayerPrefs.SetInt("Room_KitchenBER", 1);
			PlayerPrefs.SetInt("Room_TvBER", 1);
			PlayerPrefs.SetInt("Room_WallBER", 1);
			PlayerPrefs.SetInt("Room_LightBER", 1);
			PlayerPrefs.SetInt("Room_WindowBER", 1);
			PlayerPrefs.SetInt("Room_GroundBER", 1);

			// These are the room starting item indexes. The matching colour values below are one
			// lower for every element except Kitchen, which is 17 with colour 2.
			PlayerPrefs.SetInt("Room_BookInitBER", 3);
			PlayerPrefs.SetInt("Room_CarpetInitBER", 4);
			// At 17, the kitchen start index is the largest value in any Init group in this block;
			// the next largest is 7, for Home Bell and Name. It is also the one Init value whose
			// colour is not one lower.
			PlayerPrefs.SetInt("Room_KitchenInitBER", 17);
			PlayerPrefs.SetInt("Room_TvInitBER", 3);
			PlayerPrefs.SetInt("Room_WallInitBER", 3);
			PlayerPrefs.SetInt("Room_LightInitBER", 3);
			PlayerPrefs.SetInt("Room_WindowInitBER", 4);
			// Window and Ground start at 4, like Carpet. Book, Tv, Wall and Light start at 3.
			PlayerPrefs.SetInt("Room_GroundInitBER", 4);

			PlayerPrefs.SetInt("Room_BookColorBER", 2);
			// The room carpet has the same numbers as the home carpet, start 4 with colour 3, but
			// under its own Room_ keys, so changing one does not touch the other.
			PlayerPrefs.SetInt("Room_CarpetColorBER", 3);
			// Kitchen colour 2 is the one value here that does not follow start index minus one;
			// with start 17 that rule would give 16.
			PlayerPrefs.SetInt("Room_KitchenColorBER", 2);
			PlayerPrefs.SetInt("Room_TvColorBER", 2);
			PlayerPrefs.SetInt("Room_WallColorBER", 2);
			PlayerPrefs.SetInt("Room_LightColorBER", 2);
			PlayerPrefs.SetInt("Room_WindowColorBER", 3);
			// Window and Ground colours are 3, matching their start index 4 minus one, as Carpet
			// does.
			PlayerPrefs.SetInt("Room_GroundColorBER", 3);


			//Antenna
			PlayerPrefs.SetInt("Clothes_Antenna1BER", 1);
			// With Antenna1 above, slots 1 to 7 get 1 and slots 8 to 43 get 0, 43 keys in all.
			// Each key joins the category name, the slot number and BER, for example
			// Clothes_Antenna8BER.
			PlayerPrefs.SetInt("Clothes_Antenna2BER", 1);
			PlayerPrefs.SetInt("Clothes_Antenna3BER", 1);
			PlayerPrefs.SetInt("Clothes_Antenna4BER", 1);
			PlayerPrefs.SetInt("Clothes_Antenna5BER", 1);
			PlayerPrefs.SetInt("Clothes_Antenna6BER", 1);
			PlayerPrefs.SetInt("Clothes_Antenna7BER", 1);
			PlayerPrefs.SetInt("Clothes_Antenna8BER", 0);
			// Every slot from 8 up is stored as 0. These keys now exist, while a slot above 43 has
			// no key, though GetInt returns 0 for both.
			PlayerPrefs.SetInt("Clothes_Antenna9BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna10BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna11BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna12BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna13BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna14BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna15BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna16BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna17BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna18BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna19BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna20BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna21BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna22BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna23BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna24BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna25BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna26BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna27BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna28BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna29BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna30BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna31BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna32BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna33BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna34BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna35BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna36BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna37BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna38BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna39BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna40BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna41BER", 0);
			PlayerPrefs.SetInt("Clothes_Antenna42BER", 0);
			// Slot 43 is the last Antenna key written. A slot number past it reads as 0 through
			// GetInt's missing-key default, and HasKey returns false for it.
			PlayerPrefs.SetInt("Clothes_Antenna43BER", 0);

			//Beard
			PlayerPrefs.SetInt("Clothes_Beard1BER", 1);
			// Beard follows the same layout as Antenna: slots 1 to 7 get 1 and slots 8 to 43 get
			// 0, with Clothes_BeardInitBER at 1 naming one of the set slots.
			PlayerPrefs.SetInt("Clothes_Beard2BER", 1);
			PlayerPrefs.SetInt("Clothes_Beard3BER", 1);
			PlayerPrefs.SetInt("Clothes_Beard4BER", 1);
			PlayerPrefs.SetInt("Clothes_Beard5BER", 1);
			PlayerPrefs.SetInt("Clothes_Beard6BER", 1);
			PlayerPrefs.SetInt("Clothes_Beard7BER", 1);
			// From here to slot 43 every Beard entry is 0.
			PlayerPrefs.SetInt("Clothes_Beard8BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard9BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard10BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard11BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard12BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard13BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard14BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard15BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard16BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard17BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard18BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard19BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard20BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard21BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard22BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard23BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard24BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard25BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard26BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard27BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard28BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard29BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard30BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard31BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard32BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard33BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard34BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard35BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard36BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard37BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard38BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard39BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard40BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard41BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard42BER", 0);
			PlayerPrefs.SetInt("Clothes_Beard43BER", 0);

			//Clothes 
			PlayerPrefs.SetInt("Clothes_Clothes1BER", 1);
			// The Clothes category uses the same 43-slot layout, 1 for slots 1 to 7 and 0 after.
			// Its keys repeat the word Clothes, as in Clothes_Clothes8BER.
			PlayerPrefs.SetInt("Clothes_Clothes2BER", 1);
			PlayerPrefs.SetInt("Clothes_Clothes3BER", 1);
			PlayerPrefs.SetInt("Clothes_Clothes4BER", 1);
			PlayerPrefs.SetInt("Clothes_Clothes5BER", 1);
			PlayerPrefs.SetInt("Clothes_Clothes6BER", 1);
			PlayerPrefs.SetInt("Clothes_Clothes7BER", 1);
			// Clothes slots 8 to 43 are stored as 0.
			PlayerPrefs.SetInt("Clothes_Clothes8BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes9BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes10BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes11BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes12BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes13BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes14BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes15BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes16BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes17BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes18BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes19BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes20BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes21BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes22BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes23BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes24BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes25BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes26BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes27BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes28BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes29BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes30BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes31BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes32BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes33BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes34BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes35BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes36BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes37BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes38BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes39BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes40BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes41BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes42BER", 0);
			PlayerPrefs.SetInt("Clothes_Clothes43BER", 0);

			//Ear
			PlayerPrefs.SetInt("Clothes_Ear1BER", 0);
			// Ear has 36 slots, not 43, and breaks the 1-to-7 pattern. Slots 1, 2 and 3 are 0, and
			// the only 1 is slot 4 on the next-but-one line, which matches Clothes_EarInitBER 4
			// set earlier.
			PlayerPrefs.SetInt("Clothes_Ear2BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear3BER", 0);
			// This is the single Ear slot set to 1. Moving Clothes_EarInitBER away from 4 would
			// point it at a slot stored as 0.
			PlayerPrefs.SetInt("Clothes_Ear4BER", 1);
			PlayerPrefs.SetInt("Clothes_Ear5BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear6BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear7BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear8BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear9BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear10BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear11BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear12BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear13BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear14BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear15BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear16BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear17BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear18BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear19BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear20BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear21BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear22BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear23BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear24BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear25BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear26BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear27BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear28BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear29BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear30BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear31BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear32BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear33BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear34BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear35BER", 0);
			PlayerPrefs.SetInt("Clothes_Ear36BER", 0);

			//Glasses
			PlayerPrefs.SetInt("Clothes_Glasses1BER", 1);
			// Glasses has 36 slots, like Ear and Tatoo, but keeps the usual layout: slots 1 to 7
			// get 1 and slots 8 to 36 get 0.
			PlayerPrefs.SetInt("Clothes_Glasses2BER", 1);
			PlayerPrefs.SetInt("Clothes_Glasses3BER", 1);
			PlayerPrefs.SetInt("Clothes_Glasses4BER", 1);
			PlayerPrefs.SetInt("Clothes_Glasses5BER", 1);
			PlayerPrefs.SetInt("Clothes_Glasses6BER", 1);
			PlayerPrefs.SetInt("Clothes_Glasses7BER", 1);
			PlayerPrefs.SetInt("Clothes_Glasses8BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses9BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses10BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses11BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses12BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses13BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses14BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses15BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses16BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses17BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses18BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses19BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses20BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses21BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses22BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses23BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses24BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses25BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses26BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses27BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses28BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses29BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses30BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses31BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses32BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses33BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses34BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses35BER", 0);
			PlayerPrefs.SetInt("Clothes_Glasses36BER", 0);

			//Hat
			PlayerPrefs.SetInt("Clothes_Hat1BER", 1);
			// Hat has the longest list, 50 slots. Slots 1 to 7 get 1 and slots 8 to 50 get 0.
			PlayerPrefs.SetInt("Clothes_Hat2BER", 1);
			PlayerPrefs.SetInt("Clothes_Hat3BER", 1);
			PlayerPrefs.SetInt("Clothes_Hat4BER", 1);
			PlayerPrefs.SetInt("Clothes_Hat5BER", 1);
			PlayerPrefs.SetInt("Clothes_Hat6BER", 1);
			PlayerPrefs.SetInt("Clothes_Hat7BER", 1);
			PlayerPrefs.SetInt("Clothes_Hat8BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat9BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat10BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat11BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat12BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat13BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat14BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat15BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat16BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat17BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat18BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat19BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat20BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat21BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat22BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat23BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat24BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat25BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat26BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat27BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat28BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat29BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat30BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat31BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat32BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat33BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat34BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat35BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat36BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat37BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat38BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat39BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat40BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat41BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat42BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat43BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat44BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat45BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat46BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat47BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat48BER", 0);
			PlayerPrefs.SetInt("Clothes_Hat49BER", 0);
			// Slot 50 is the last Hat key. Hat is the only category whose list goes past 43.
			PlayerPrefs.SetInt("Clothes_Hat50BER", 0);

			//Horn
			PlayerPrefs.SetInt("Clothes_Horn1BER", 1);
			// Horn uses the 43-slot layout: 1 for slots 1 to 7 and 0 for 8 to 43.
			PlayerPrefs.SetInt("Clothes_Horn2BER", 1);
			PlayerPrefs.SetInt("Clothes_Horn3BER", 1);
			PlayerPrefs.SetInt("Clothes_Horn4BER", 1);
			PlayerPrefs.SetInt("Clothes_Horn5BER", 1);
			PlayerPrefs.SetInt("Clothes_Horn6BER", 1);
			PlayerPrefs.SetInt("Clothes_Horn7BER", 1);
			PlayerPrefs.SetInt("Clothes_Horn8BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn9BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn10BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn11BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn12BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn13BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn14BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn15BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn16BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn17BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn18BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn19BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn20BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn21BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn22BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn23BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn24BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn25BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn26BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn27BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn28BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn29BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn30BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn31BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn32BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn33BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn34BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn35BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn36BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn37BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn38BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn39BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn40BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn41BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn42BER", 0);
			PlayerPrefs.SetInt("Clothes_Horn43BER", 0);

			//Lashes
			PlayerPrefs.SetInt("Clothes_Lashes1BER", 1);
			// Lashes uses the same 43-slot layout, with slots 1 to 7 at 1.
			PlayerPrefs.SetInt("Clothes_Lashes2BER", 1);
			PlayerPrefs.SetInt("Clothes_Lashes3BER", 1);
			PlayerPrefs.SetInt("Clothes_Lashes4BER", 1);
			PlayerPrefs.SetInt("Clothes_Lashes5BER", 1);
			PlayerPrefs.SetInt("Clothes_Lashes6BER", 1);
			PlayerPrefs.SetInt("Clothes_Lashes7BER", 1);
			PlayerPrefs.SetInt("Clothes_Lashes8BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes9BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes10BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes11BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes12BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes13BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes14BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes15BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes16BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes17BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes18BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes19BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes20BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes21BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes22BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes23BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes24BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes25BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes26BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes27BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes28BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes29BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes30BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes31BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes32BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes33BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes34BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes35BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes36BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes37BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes38BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes39BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes40BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes41BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes42BER", 0);
			PlayerPrefs.SetInt("Clothes_Lashes43BER", 0);

			//Neck
			PlayerPrefs.SetInt("Clothes_Neck1BER", 1);
			// Neck uses the same 43-slot layout, with slots 1 to 7 at 1.
			PlayerPrefs.SetInt("Clothes_Neck2BER", 1);
			PlayerPrefs.SetInt("Clothes_Neck3BER", 1);
			PlayerPrefs.SetInt("Clothes_Neck4BER", 1);
			PlayerPrefs.SetInt("Clothes_Neck5BER", 1);
			PlayerPrefs.SetInt("Clothes_Neck6BER", 1);
			PlayerPrefs.SetInt("Clothes_Neck7BER", 1);
			PlayerPrefs.SetInt("Clothes_Neck8BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck9BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck10BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck11BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck12BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck13BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck14BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck15BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck16BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck17BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck18BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck19BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck20BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck21BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck22BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck23BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck24BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck25BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck26BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck27BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck28BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck29BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck30BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck31BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck32BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck33BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck34BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck35BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck36BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck37BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck38BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck39BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck40BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck41BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck42BER", 0);
			PlayerPrefs.SetInt("Clothes_Neck43BER", 0);

			//Wings
			PlayerPrefs.SetInt("Clothes_Wings1BER", 1);
			// Wings is the last of the seven categories with 43 slots, alongside Antenna, Beard,
			// Clothes, Horn, Lashes and Neck. Slots 1 to 7 get 1.
			PlayerPrefs.SetInt("Clothes_Wings2BER", 1);
			PlayerPrefs.SetInt("Clothes_Wings3BER", 1);
			PlayerPrefs.SetInt("Clothes_Wings4BER", 1);
			PlayerPrefs.SetInt("Clothes_Wings5BER", 1);
			PlayerPrefs.SetInt("Clothes_Wings6BER", 1);
			PlayerPrefs.SetInt("Clothes_Wings7BER", 1);
			PlayerPrefs.SetInt("Clothes_Wings8BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings9BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings10BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings11BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings12BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings13BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings14BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings15BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings16BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings17BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings18BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings19BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings20BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings21BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings22BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings23BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings24BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings25BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings26BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings27BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings28BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings29BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings30BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings31BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings32BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings33BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings34BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings35BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings36BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings37BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings38BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings39BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings40BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings41BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings42BER", 0);
			PlayerPrefs.SetInt("Clothes_Wings43BER", 0);

			//Tatoo
			PlayerPrefs.SetInt("Clothes_Tatoo1BER", 1);
			// Tatoo has 36 slots: 1 for slots 1 to 7 and 0 for 8 to 36. The key spelling Tatoo
			// must match exactly, since PlayerPrefs keys are plain strings.
			PlayerPrefs.SetInt("Clothes_Tatoo2BER", 1);
			PlayerPrefs.SetInt("Clothes_Tatoo3BER", 1);
			PlayerPrefs.SetInt("Clothes_Tatoo4BER", 1);
			PlayerPrefs.SetInt("Clothes_Tatoo5BER", 1);
			PlayerPrefs.SetInt("Clothes_Tatoo6BER", 1);
			PlayerPrefs.SetInt("Clothes_Tatoo7BER", 1);
			PlayerPrefs.SetInt("Clothes_Tatoo8BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo9BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo10BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo11BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo12BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo13BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo14BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo15BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo16BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo17BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo18BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo19BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo20BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo21BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo22BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo23BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo24BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo25BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo26BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo27BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo28BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo29BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo30BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo31BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo32BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo33BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo34BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo35BER", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo36BER", 0);

			//Color SM
			PlayerPrefs.SetInt("Clothes_Color1BER", 1);
			// The Color list has seven slots. Only slot 1, above, and slot 4 are 1, and 4 is
			// Clothes_ColorInitBER's value, so the starting colour choice is one of the set slots.
			PlayerPrefs.SetInt("Clothes_Color2BER", 0);
			PlayerPrefs.SetInt("Clothes_Color3BER", 0);
			// Second and last Color slot set to 1; slots 2, 3, 5, 6 and 7 are 0.
			PlayerPrefs.SetInt("Clothes_Color4BER", 1);
			PlayerPrefs.SetInt("Clothes_Color5BER", 0);
			PlayerPrefs.SetInt("Clothes_Color6BER", 0);
			PlayerPrefs.SetInt("Clothes_Color7BER", 0);

			//Eyes
			PlayerPrefs.SetInt("Clothes_Eyes1BER", 1);
			// Eyes has 29 slots and only slot 1, above, is set. That matches Clothes_EyesInitBER
			// 1.
			PlayerPrefs.SetInt("Clothes_Eyes2BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes3BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes4BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes5BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes6BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes7BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes8BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes9BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes10BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes11BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes12BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes13BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes14BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes15BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes16BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes17BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes18BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes19BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes20BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes21BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes22BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes23BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes24BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes25BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes26BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes27BER", 0);
			PlayerPrefs.SetInt("Clothes_Eyes28BER", 0);
			// This is the final write in the block. Across the 13 per-slot lists, 495 keys are
			// written and 74 of them hold 1. All of these writes happen within this single Awake
			// call, so every default is in place when Awake returns.
			PlayerPrefs.SetInt("Clothes_Eyes29BER", 0);
		}
	}
}
