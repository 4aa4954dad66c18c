/*
 * Writes a complete set of starting save values into Unity's PlayerPrefs the first time the game
 * runs on a device, and does nothing on every later run. The check uses one integer key,
 * "FirstLaunch": it reads as 0 when the key has never been written, and the block sets it to 1.
 * The block then seeds several groups of keys: settings and ad flags, mini-game unlocks, daily and
 * score counters, tutorial flags, the starting coin balance, market item states, and 17 numbered
 * decoration categories of 35 slots each. In each decoration category exactly one slot starts at
 * 1.
 */
using UnityEngine;

/// <summary>
/// Holds no state that later code reads; its only effect is the PlayerPrefs writes made in Awake.
/// Unity calls Awake once per instance when its GameObject becomes active, even if the component
/// itself is disabled, so seeding needs only an active GameObject carrying this component.
/// </summary>
public class Set_PlayerPrefs : MonoBehaviour {

	Mini_Games miniGames;
	Daily_Challenge stickers;

	/// <summary>
	/// Unity runs the Awake of every object loaded with a scene before any Start, so scripts that
	/// read these keys in Start or later see the seeded values. A script that reads them in its own
	/// Awake may run before this one unless a script execution order is set.
	/// </summary>
	void Awake () {
		
		// PlayerPrefs.GetInt returns 0 for a key that was never stored, so a fresh install takes
		// this branch. Once "FirstLaunch" holds 1, the whole block is skipped. If "FirstLaunch" is
		// deleted or set back to 0 anywhere, the next Awake overwrites every key below, including
		// coins and unlocks, with these defaults.
		if(PlayerPrefs.GetInt("FirstLaunch")==0){
			// Writing the flag first means every later Awake, in this scene or any other, skips
			// the block. A key added to this block later is never written for players whose flag
			// is already 1; for them GetInt returns its default of 0, so any new key whose start
			// value is not 0 must be handled where it is read.
			PlayerPrefs.SetInt("FirstLaunch",1);

			// Both ad-related flags start at 0. Any code that tests them against 1 sees them as
			// off until something else sets them.
			PlayerPrefs.SetInt("NoAds",0);
			PlayerPrefs.SetInt("Ad",0);
			// Both sound flags start at 0, the same value GetInt returns when the key is missing.
			// These two lines therefore change nothing for readers that use the default; they only
			// make the keys exist in storage.
			PlayerPrefs.SetInt("Mute",0);
			PlayerPrefs.SetInt("MuteMusic",0);
			// Of the four unlock keys, only "UnlockLAB" starts at 1. A new player therefore begins
			// with that one entry unlocked and the other three at 0.
			PlayerPrefs.SetInt("UnlockBER",0);
			PlayerPrefs.SetInt("UnlockIRI",0);
			PlayerPrefs.SetInt("UnlockBUL",0);
			PlayerPrefs.SetInt("UnlockLAB",1);
			// Eleven daily keys start at 0, one each for Bath, Food, Card, Tap, Flap, Climb,
			// Block, Jump, Memo, Race and Ninja. Their names must match, character for character,
			// the keys used where they are read and incremented, because PlayerPrefs keys are
			// case-sensitive strings.
			PlayerPrefs.SetInt("DailyBath",0);
			PlayerPrefs.SetInt("DailyFood",0);
			PlayerPrefs.SetInt("DailyCard",0);
			PlayerPrefs.SetInt("DailyTap",0);
			PlayerPrefs.SetInt("DailyFlap",0);
			PlayerPrefs.SetInt("DailyClimb",0);
			PlayerPrefs.SetInt("DailyBlock",0);
			PlayerPrefs.SetInt("DailyJump",0);
			PlayerPrefs.SetInt("DailyMemo",0);
			PlayerPrefs.SetInt("DailyRace",0);
			PlayerPrefs.SetInt("DailyNinja",0);
			// Eight score keys start at 0, for Race, Tap, Flap, Climb, Block, Jump, Memo and
			// Ninja. Bath, Food and Card have daily keys above but no score key here, so reading a
			// score for them returns GetInt's default of 0.
			PlayerPrefs.SetInt("ScoreRace",0);
			PlayerPrefs.SetInt("ScoreTap",0);
			PlayerPrefs.SetInt("ScoreFlap",0);
			PlayerPrefs.SetInt("ScoreClimb",0);
			PlayerPrefs.SetInt("ScoreBlock",0);
			PlayerPrefs.SetInt("ScoreJump",0);
			PlayerPrefs.SetInt("ScoreMemo",0);
			PlayerPrefs.SetInt("ScoreNinja",0);
			// Three tutorial flags start at 0. Because they are stored, once other code writes a
			// different value it survives restarts; this branch never runs again to reset them.
			PlayerPrefs.SetInt("TutoSleep",0);
			PlayerPrefs.SetInt("TutoFat",0);
			PlayerPrefs.SetInt("TutoCard",0);
			// "Today" is stored as 0. That is also what GetInt returns for a missing key, so code
			// comparing a stored day against a current one sees 0 on the first run either way.
			PlayerPrefs.SetInt("Today",0);


			// Starting balance: a fresh install has 25 coins. An existing save keeps its balance
			// because this line runs only inside the first-launch branch; resetting "FirstLaunch"
			// puts the balance back to 25.
			PlayerPrefs.SetInt("Coins",25);

			//All

		PlayerPrefs.SetInt("Market_Nothing",1);

			//Medicine

		PlayerPrefs.SetInt("Market_Medics1",0);
		// Medics slots 1 to 7 all start at 0, while "Market_Nothing" above starts at 1. In the
		// market section only that key starts at 1; every other market key here starts at 0 or -1.
		PlayerPrefs.SetInt("Market_Medics2",0);
		PlayerPrefs.SetInt("Market_Medics3",0);
		PlayerPrefs.SetInt("Market_Medics4",0);
		PlayerPrefs.SetInt("Market_Medics5",0);
		PlayerPrefs.SetInt("Market_Medics6",0);
		PlayerPrefs.SetInt("Market_Medics7",0);

			//Fruits

		PlayerPrefs.SetInt("Market_Fruits1",0);
		// All five Fruits slots start at 0, the same as the Medics slots. These categories have
		// five slots, unlike the seven Medics slots and the 35-slot decoration categories below.
		PlayerPrefs.SetInt("Market_Fruits2",0);
		PlayerPrefs.SetInt("Market_Fruits3",0);
		PlayerPrefs.SetInt("Market_Fruits4",0);
		PlayerPrefs.SetInt("Market_Fruits5",0);

			//Veggies

		PlayerPrefs.SetInt("Market_Veggies1",0);
		// From Veggies2 on, the market keys start at -1 instead of 0. A never-written key reads as
		// 0 through GetInt, so -1 exists only because it is seeded here; a save made before these
		// lines existed would read 0 for these slots.
		PlayerPrefs.SetInt("Market_Veggies2",-1);
		PlayerPrefs.SetInt("Market_Veggies3",-1);
		PlayerPrefs.SetInt("Market_Veggies4",-1);
		PlayerPrefs.SetInt("Market_Veggies5",-1);

			//Candies

		PlayerPrefs.SetInt("Market_Candies1",-1);
		// Every slot of Candies, Drinks and Meals starts at -1. Of the five market categories with
		// numbered slots 1 to 5, Fruits starts all at 0, Veggies has only slot 1 at 0, and the
		// last three start entirely at -1.
		PlayerPrefs.SetInt("Market_Candies2",-1);
		PlayerPrefs.SetInt("Market_Candies3",-1);
		PlayerPrefs.SetInt("Market_Candies4",-1);
		PlayerPrefs.SetInt("Market_Candies5",-1);

			//Drinks

		PlayerPrefs.SetInt("Market_Drinks1",-1);
		PlayerPrefs.SetInt("Market_Drinks2",-1);
		PlayerPrefs.SetInt("Market_Drinks3",-1);
		PlayerPrefs.SetInt("Market_Drinks4",-1);
		PlayerPrefs.SetInt("Market_Drinks5",-1);

			//Meals

		PlayerPrefs.SetInt("Market_Meals1",-1);
		PlayerPrefs.SetInt("Market_Meals2",-1);
		PlayerPrefs.SetInt("Market_Meals3",-1);
		PlayerPrefs.SetInt("Market_Meals4",-1);
		PlayerPrefs.SetInt("Market_Meals5",-1);

			//Bg

		PlayerPrefs.SetInt("Home_Bg1",0);
		// Each Home_ and Room_ category below has slots numbered 1 to 35. Within each category
		// exactly one slot gets 1 and the rest get 0. Here Home_Bg5 is the slot set to 1; code
		// that finds the entry with value 1 finds slot 5 on a fresh install.
		PlayerPrefs.SetInt("Home_Bg2",0);
		PlayerPrefs.SetInt("Home_Bg3",0);
		PlayerPrefs.SetInt("Home_Bg4",0);
		PlayerPrefs.SetInt("Home_Bg5",1);
		PlayerPrefs.SetInt("Home_Bg6",0);
		PlayerPrefs.SetInt("Home_Bg7",0);
		PlayerPrefs.SetInt("Home_Bg8",0);
		PlayerPrefs.SetInt("Home_Bg9",0);
		PlayerPrefs.SetInt("Home_Bg10",0);
		PlayerPrefs.SetInt("Home_Bg11",0);
		PlayerPrefs.SetInt("Home_Bg12",0);
		PlayerPrefs.SetInt("Home_Bg13",0);
		PlayerPrefs.SetInt("Home_Bg14",0);
		PlayerPrefs.SetInt("Home_Bg15",0);
		PlayerPrefs.SetInt("Home_Bg16",0);
		PlayerPrefs.SetInt("Home_Bg17",0);
		PlayerPrefs.SetInt("Home_Bg18",0);
		PlayerPrefs.SetInt("Home_Bg19",0);
		PlayerPrefs.SetInt("Home_Bg20",0);
		PlayerPrefs.SetInt("Home_Bg21",0);
		PlayerPrefs.SetInt("Home_Bg22",0);
		PlayerPrefs.SetInt("Home_Bg23",0);
		PlayerPrefs.SetInt("Home_Bg24",0);
		PlayerPrefs.SetInt("Home_Bg25",0);
		PlayerPrefs.SetInt("Home_Bg26",0);
		PlayerPrefs.SetInt("Home_Bg27",0);
		PlayerPrefs.SetInt("Home_Bg28",0);
		PlayerPrefs.SetInt("Home_Bg29",0);
		PlayerPrefs.SetInt("Home_Bg30",0);
		PlayerPrefs.SetInt("Home_Bg31",0);
		PlayerPrefs.SetInt("Home_Bg32",0);
		PlayerPrefs.SetInt("Home_Bg33",0);
		PlayerPrefs.SetInt("Home_Bg34",0);
		PlayerPrefs.SetInt("Home_Bg35",0);

			//Carpet

		PlayerPrefs.SetInt("Home_Carpet1",0);
		PlayerPrefs.SetInt("Home_Carpet2",0);
		PlayerPrefs.SetInt("Home_Carpet3",0);
		// In Home_Carpet the slot set to 1 is number 4, not 5 as for Home_Bg. Each category picks
		// its own starting slot, so no single index can be assumed across categories.
		PlayerPrefs.SetInt("Home_Carpet4",1);
		PlayerPrefs.SetInt("Home_Carpet5",0);
		PlayerPrefs.SetInt("Home_Carpet6",0);
		PlayerPrefs.SetInt("Home_Carpet7",0);
		PlayerPrefs.SetInt("Home_Carpet8",0);
		PlayerPrefs.SetInt("Home_Carpet9",0);
		PlayerPrefs.SetInt("Home_Carpet10",0);
		PlayerPrefs.SetInt("Home_Carpet11",0);
		PlayerPrefs.SetInt("Home_Carpet12",0);
		PlayerPrefs.SetInt("Home_Carpet13",0);
		PlayerPrefs.SetInt("Home_Carpet14",0);
		PlayerPrefs.SetInt("Home_Carpet15",0);
		PlayerPrefs.SetInt("Home_Carpet16",0);
		PlayerPrefs.SetInt("Home_Carpet17",0);
		PlayerPrefs.SetInt("Home_Carpet18",0);
		PlayerPrefs.SetInt("Home_Carpet19",0);
		PlayerPrefs.SetInt("Home_Carpet20",0);
		PlayerPrefs.SetInt("Home_Carpet21",0);
		PlayerPrefs.SetInt("Home_Carpet22",0);
		PlayerPrefs.SetInt("Home_Carpet23",0);
		PlayerPrefs.SetInt("Home_Carpet24",0);
		PlayerPrefs.SetInt("Home_Carpet25",0);
		PlayerPrefs.SetInt("Home_Carpet26",0);
		PlayerPrefs.SetInt("Home_Carpet27",0);
		PlayerPrefs.SetInt("Home_Carpet28",0);
		PlayerPrefs.SetInt("Home_Carpet29",0);
		PlayerPrefs.SetInt("Home_Carpet30",0);
		PlayerPrefs.SetInt("Home_Carpet31",0);
		PlayerPrefs.SetInt("Home_Carpet32",0);
		PlayerPrefs.SetInt("Home_Carpet33",0);
		PlayerPrefs.SetInt("Home_Carpet34",0);
		PlayerPrefs.SetInt("Home_Carpet35",0);

			//Ground

		PlayerPrefs.SetInt("Home_Ground1",0);
		PlayerPrefs.SetInt("Home_Ground2",0);
		PlayerPrefs.SetInt("Home_Ground3",0);
		PlayerPrefs.SetInt("Home_Ground4",0);
		// Home_Ground starts with slot 5 at 1. Its numbering is independent of Room_Ground further
		// down, which uses a different key prefix and starts at slot 4.
		PlayerPrefs.SetInt("Home_Ground5",1);
		PlayerPrefs.SetInt("Home_Ground6",0);
		PlayerPrefs.SetInt("Home_Ground7",0);
		PlayerPrefs.SetInt("Home_Ground8",0);
		PlayerPrefs.SetInt("Home_Ground9",0);
		PlayerPrefs.SetInt("Home_Ground10",0);
		PlayerPrefs.SetInt("Home_Ground11",0);
		PlayerPrefs.SetInt("Home_Ground12",0);
		PlayerPrefs.SetInt("Home_Ground13",0);
		PlayerPrefs.SetInt("Home_Ground14",0);
		PlayerPrefs.SetInt("Home_Ground15",0);
		PlayerPrefs.SetInt("Home_Ground16",0);
		PlayerPrefs.SetInt("Home_Ground17",0);
		PlayerPrefs.SetInt("Home_Ground18",0);
		PlayerPrefs.SetInt("Home_Ground19",0);
		PlayerPrefs.SetInt("Home_Ground20",0);
		PlayerPrefs.SetInt("Home_Ground21",0);
		PlayerPrefs.SetInt("Home_Ground22",0);
		PlayerPrefs.SetInt("Home_Ground23",0);
		PlayerPrefs.SetInt("Home_Ground24",0);
		PlayerPrefs.SetInt("Home_Ground25",0);
		PlayerPrefs.SetInt("Home_Ground26",0);
		PlayerPrefs.SetInt("Home_Ground27",0);
		PlayerPrefs.SetInt("Home_Ground28",0);
		PlayerPrefs.SetInt("Home_Ground29",0);
		PlayerPrefs.SetInt("Home_Ground30",0);
		PlayerPrefs.SetInt("Home_Ground31",0);
		PlayerPrefs.SetInt("Home_Ground32",0);
		PlayerPrefs.SetInt("Home_Ground33",0);
		PlayerPrefs.SetInt("Home_Ground34",0);
		PlayerPrefs.SetInt("Home_Ground35",0);

			//Barrires de slides

		PlayerPrefs.SetInt("Home_Barrier1",0);
		PlayerPrefs.SetInt("Home_Barrier2",0);
		PlayerPrefs.SetInt("Home_Barrier3",0);
		PlayerPrefs.SetInt("Home_Barrier4",0);
		// In Home_Barrier, slot 5 is the one set to 1 and slots 1 to 4 and 6 to 35 stay 0, so the
		// category holds a single 1 after seeding.
		PlayerPrefs.SetInt("Home_Barrier5",1);
		PlayerPrefs.SetInt("Home_Barrier6",0);
		PlayerPrefs.SetInt("Home_Barrier7",0);
		PlayerPrefs.SetInt("Home_Barrier8",0);
		PlayerPrefs.SetInt("Home_Barrier9",0);
		PlayerPrefs.SetInt("Home_Barrier10",0);
		PlayerPrefs.SetInt("Home_Barrier11",0);
		PlayerPrefs.SetInt("Home_Barrier12",0);
		PlayerPrefs.SetInt("Home_Barrier13",0);
		PlayerPrefs.SetInt("Home_Barrier14",0);
		PlayerPrefs.SetInt("Home_Barrier15",0);
		PlayerPrefs.SetInt("Home_Barrier16",0);
		PlayerPrefs.SetInt("Home_Barrier17",0);
		PlayerPrefs.SetInt("Home_Barrier18",0);
		PlayerPrefs.SetInt("Home_Barrier19",0);
		PlayerPrefs.SetInt("Home_Barrier20",0);
		PlayerPrefs.SetInt("Home_Barrier21",0);
		PlayerPrefs.SetInt("Home_Barrier22",0);
		PlayerPrefs.SetInt("Home_Barrier23",0);
		PlayerPrefs.SetInt("Home_Barrier24",0);
		PlayerPrefs.SetInt("Home_Barrier25",0);
		PlayerPrefs.SetInt("Home_Barrier26",0);
		PlayerPrefs.SetInt("Home_Barrier27",0);
		PlayerPrefs.SetInt("Home_Barrier28",0);
		PlayerPrefs.SetInt("Home_Barrier29",0);
		PlayerPrefs.SetInt("Home_Barrier30",0);
		PlayerPrefs.SetInt("Home_Barrier31",0);
		PlayerPrefs.SetInt("Home_Barrier32",0);
		PlayerPrefs.SetInt("Home_Barrier33",0);
		PlayerPrefs.SetInt("Home_Barrier34",0);
		PlayerPrefs.SetInt("Home_Barrier35",0);

			//Sonnettes

		PlayerPrefs.SetInt("Home_Bell1",0);
		PlayerPrefs.SetInt("Home_Bell2",0);
		PlayerPrefs.SetInt("Home_Bell3",0);
		PlayerPrefs.SetInt("Home_Bell4",0);
		PlayerPrefs.SetInt("Home_Bell5",0);
		PlayerPrefs.SetInt("Home_Bell6",0);
		// In Home_Bell, slot 7 is the one set to 1. This is one of two Home_ categories whose
		// first-launch slot is above 5.
		PlayerPrefs.SetInt("Home_Bell7",1);
		PlayerPrefs.SetInt("Home_Bell8",0);
		PlayerPrefs.SetInt("Home_Bell9",0);
		PlayerPrefs.SetInt("Home_Bell10",0);
		PlayerPrefs.SetInt("Home_Bell11",0);
		PlayerPrefs.SetInt("Home_Bell12",0);
		PlayerPrefs.SetInt("Home_Bell13",0);
		PlayerPrefs.SetInt("Home_Bell14",0);
		PlayerPrefs.SetInt("Home_Bell15",0);
		PlayerPrefs.SetInt("Home_Bell16",0);
		PlayerPrefs.SetInt("Home_Bell17",0);
		PlayerPrefs.SetInt("Home_Bell18",0);
		PlayerPrefs.SetInt("Home_Bell19",0);
		PlayerPrefs.SetInt("Home_Bell20",0);
		PlayerPrefs.SetInt("Home_Bell21",0);
		PlayerPrefs.SetInt("Home_Bell22",0);
		PlayerPrefs.SetInt("Home_Bell23",0);
		PlayerPrefs.SetInt("Home_Bell24",0);
		PlayerPrefs.SetInt("Home_Bell25",0);
		PlayerPrefs.SetInt("Home_Bell26",0);
		PlayerPrefs.SetInt("Home_Bell27",0);
		PlayerPrefs.SetInt("Home_Bell28",0);
		PlayerPrefs.SetInt("Home_Bell29",0);
		PlayerPrefs.SetInt("Home_Bell30",0);
		PlayerPrefs.SetInt("Home_Bell31",0);
		PlayerPrefs.SetInt("Home_Bell32",0);
		PlayerPrefs.SetInt("Home_Bell33",0);
		PlayerPrefs.SetInt("Home_Bell34",0);
		PlayerPrefs.SetInt("Home_Bell35",0);

			//Bote  meds

		PlayerPrefs.SetInt("Home_Box1",0);
		PlayerPrefs.SetInt("Home_Box2",0);
		// In Home_Box, slot 3 is the one set to 1, the lowest starting index in the Home_
		// categories.
		PlayerPrefs.SetInt("Home_Box3",1);
		PlayerPrefs.SetInt("Home_Box4",0);
		PlayerPrefs.SetInt("Home_Box5",0);
		PlayerPrefs.SetInt("Home_Box6",0);
		PlayerPrefs.SetInt("Home_Box7",0);
		PlayerPrefs.SetInt("Home_Box8",0);
		PlayerPrefs.SetInt("Home_Box9",0);
		PlayerPrefs.SetInt("Home_Box10",0);
		PlayerPrefs.SetInt("Home_Box11",0);
		PlayerPrefs.SetInt("Home_Box12",0);
		PlayerPrefs.SetInt("Home_Box13",0);
		PlayerPrefs.SetInt("Home_Box14",0);
		PlayerPrefs.SetInt("Home_Box15",0);
		PlayerPrefs.SetInt("Home_Box16",0);
		PlayerPrefs.SetInt("Home_Box17",0);
		PlayerPrefs.SetInt("Home_Box18",0);
		PlayerPrefs.SetInt("Home_Box19",0);
		PlayerPrefs.SetInt("Home_Box20",0);
		PlayerPrefs.SetInt("Home_Box21",0);
		PlayerPrefs.SetInt("Home_Box22",0);
		PlayerPrefs.SetInt("Home_Box23",0);
		PlayerPrefs.SetInt("Home_Box24",0);
		PlayerPrefs.SetInt("Home_Box25",0);
		PlayerPrefs.SetInt("Home_Box26",0);
		PlayerPrefs.SetInt("Home_Box27",0);
		PlayerPrefs.SetInt("Home_Box28",0);
		PlayerPrefs.SetInt("Home_Box29",0);
		PlayerPrefs.SetInt("Home_Box30",0);
		PlayerPrefs.SetInt("Home_Box31",0);
		PlayerPrefs.SetInt("Home_Box32",0);
		PlayerPrefs.SetInt("Home_Box33",0);
		PlayerPrefs.SetInt("Home_Box34",0);
		PlayerPrefs.SetInt("Home_Box35",0);

			//Maisons

		PlayerPrefs.SetInt("Home_House1",0);
		PlayerPrefs.SetInt("Home_House2",0);
		PlayerPrefs.SetInt("Home_House3",0);
		PlayerPrefs.SetInt("Home_House4",0);
		// Home_House starts with slot 5 at 1, matching Home_Bg, Home_Ground, Home_Barrier and
		// Home_Door.
		PlayerPrefs.SetInt("Home_House5",1);
		PlayerPrefs.SetInt("Home_House6",0);
		PlayerPrefs.SetInt("Home_House7",0);
		PlayerPrefs.SetInt("Home_House8",0);
		PlayerPrefs.SetInt("Home_House9",0);
		PlayerPrefs.SetInt("Home_House10",0);
		PlayerPrefs.SetInt("Home_House11",0);
		PlayerPrefs.SetInt("Home_House12",0);
		PlayerPrefs.SetInt("Home_House13",0);
		PlayerPrefs.SetInt("Home_House14",0);
		PlayerPrefs.SetInt("Home_House15",0);
		PlayerPrefs.SetInt("Home_House16",0);
		PlayerPrefs.SetInt("Home_House17",0);
		PlayerPrefs.SetInt("Home_House18",0);
		PlayerPrefs.SetInt("Home_House19",0);
		PlayerPrefs.SetInt("Home_House20",0);
		PlayerPrefs.SetInt("Home_House21",0);
		PlayerPrefs.SetInt("Home_House22",0);
		PlayerPrefs.SetInt("Home_House23",0);
		PlayerPrefs.SetInt("Home_House24",0);
		PlayerPrefs.SetInt("Home_House25",0);
		PlayerPrefs.SetInt("Home_House26",0);
		PlayerPrefs.SetInt("Home_House27",0);
		PlayerPrefs.SetInt("Home_House28",0);
		PlayerPrefs.SetInt("Home_House29",0);
		PlayerPrefs.SetInt("Home_House30",0);
		PlayerPrefs.SetInt("Home_House31",0);
		PlayerPrefs.SetInt("Home_House32",0);
		PlayerPrefs.SetInt("Home_House33",0);
		PlayerPrefs.SetInt("Home_House34",0);
		PlayerPrefs.SetInt("Home_House35",0);

			//Ecritures

		PlayerPrefs.SetInt("Home_Name1",0);
		PlayerPrefs.SetInt("Home_Name2",0);
		PlayerPrefs.SetInt("Home_Name3",0);
		PlayerPrefs.SetInt("Home_Name4",0);
		PlayerPrefs.SetInt("Home_Name5",0);
		PlayerPrefs.SetInt("Home_Name6",0);
		// Home_Name starts with slot 7 at 1, matching the slot number used for Home_Bell.
		PlayerPrefs.SetInt("Home_Name7",1);
		PlayerPrefs.SetInt("Home_Name8",0);
		PlayerPrefs.SetInt("Home_Name9",0);
		PlayerPrefs.SetInt("Home_Name10",0);
		PlayerPrefs.SetInt("Home_Name11",0);
		PlayerPrefs.SetInt("Home_Name12",0);
		PlayerPrefs.SetInt("Home_Name13",0);
		PlayerPrefs.SetInt("Home_Name14",0);
		PlayerPrefs.SetInt("Home_Name15",0);
		PlayerPrefs.SetInt("Home_Name16",0);
		PlayerPrefs.SetInt("Home_Name17",0);
		PlayerPrefs.SetInt("Home_Name18",0);
		PlayerPrefs.SetInt("Home_Name19",0);
		PlayerPrefs.SetInt("Home_Name20",0);
		PlayerPrefs.SetInt("Home_Name21",0);
		PlayerPrefs.SetInt("Home_Name22",0);
		PlayerPrefs.SetInt("Home_Name23",0);
		PlayerPrefs.SetInt("Home_Name24",0);
		PlayerPrefs.SetInt("Home_Name25",0);
		PlayerPrefs.SetInt("Home_Name26",0);
		PlayerPrefs.SetInt("Home_Name27",0);
		PlayerPrefs.SetInt("Home_Name28",0);
		PlayerPrefs.SetInt("Home_Name29",0);
		PlayerPrefs.SetInt("Home_Name30",0);
		PlayerPrefs.SetInt("Home_Name31",0);
		PlayerPrefs.SetInt("Home_Name32",0);
		PlayerPrefs.SetInt("Home_Name33",0);
		PlayerPrefs.SetInt("Home_Name34",0);
		PlayerPrefs.SetInt("Home_Name35",0);

			//Portes

		PlayerPrefs.SetInt("Home_Door1",0);
		PlayerPrefs.SetInt("Home_Door2",0);
		PlayerPrefs.SetInt("Home_Door3",0);
		PlayerPrefs.SetInt("Home_Door4",0);
		// Home_Door starts with slot 5 at 1. This is the last Home_ category; the blocks from here
		// on use the Room_ prefix.
		PlayerPrefs.SetInt("Home_Door5",1);
		PlayerPrefs.SetInt("Home_Door6",0);
		PlayerPrefs.SetInt("Home_Door7",0);
		PlayerPrefs.SetInt("Home_Door8",0);
		PlayerPrefs.SetInt("Home_Door9",0);
		PlayerPrefs.SetInt("Home_Door10",0);
		PlayerPrefs.SetInt("Home_Door11",0);
		PlayerPrefs.SetInt("Home_Door12",0);
		PlayerPrefs.SetInt("Home_Door13",0);
		PlayerPrefs.SetInt("Home_Door14",0);
		PlayerPrefs.SetInt("Home_Door15",0);
		PlayerPrefs.SetInt("Home_Door16",0);
		PlayerPrefs.SetInt("Home_Door17",0);
		PlayerPrefs.SetInt("Home_Door18",0);
		PlayerPrefs.SetInt("Home_Door19",0);
		PlayerPrefs.SetInt("Home_Door20",0);
		PlayerPrefs.SetInt("Home_Door21",0);
		PlayerPrefs.SetInt("Home_Door22",0);
		PlayerPrefs.SetInt("Home_Door23",0);
		PlayerPrefs.SetInt("Home_Door24",0);
		PlayerPrefs.SetInt("Home_Door25",0);
		PlayerPrefs.SetInt("Home_Door26",0);
		PlayerPrefs.SetInt("Home_Door27",0);
		PlayerPrefs.SetInt("Home_Door28",0);
		PlayerPrefs.SetInt("Home_Door29",0);
		PlayerPrefs.SetInt("Home_Door30",0);
		PlayerPrefs.SetInt("Home_Door31",0);
		PlayerPrefs.SetInt("Home_Door32",0);
		PlayerPrefs.SetInt("Home_Door33",0);
		PlayerPrefs.SetInt("Home_Door34",0);
		PlayerPrefs.SetInt("Home_Door35",0);

			//Livres

		PlayerPrefs.SetInt("Room_Book1",0);
		PlayerPrefs.SetInt("Room_Book2",0);
		// The Room_ categories follow the same layout of slots 1 to 35 with a single 1. Room_Book
		// starts with slot 3 at 1.
		PlayerPrefs.SetInt("Room_Book3",1);
		PlayerPrefs.SetInt("Room_Book4",0);
		PlayerPrefs.SetInt("Room_Book5",0);
		PlayerPrefs.SetInt("Room_Book6",0);
		PlayerPrefs.SetInt("Room_Book7",0);
		PlayerPrefs.SetInt("Room_Book8",0);
		PlayerPrefs.SetInt("Room_Book9",0);
		PlayerPrefs.SetInt("Room_Book10",0);
		PlayerPrefs.SetInt("Room_Book11",0);
		PlayerPrefs.SetInt("Room_Book12",0);
		PlayerPrefs.SetInt("Room_Book13",0);
		PlayerPrefs.SetInt("Room_Book14",0);
		PlayerPrefs.SetInt("Room_Book15",0);
		PlayerPrefs.SetInt("Room_Book16",0);
		PlayerPrefs.SetInt("Room_Book17",0);
		PlayerPrefs.SetInt("Room_Book18",0);
		PlayerPrefs.SetInt("Room_Book19",0);
		PlayerPrefs.SetInt("Room_Book20",0);
		PlayerPrefs.SetInt("Room_Book21",0);
		PlayerPrefs.SetInt("Room_Book22",0);
		PlayerPrefs.SetInt("Room_Book23",0);
		PlayerPrefs.SetInt("Room_Book24",0);
		PlayerPrefs.SetInt("Room_Book25",0);
		PlayerPrefs.SetInt("Room_Book26",0);
		PlayerPrefs.SetInt("Room_Book27",0);
		PlayerPrefs.SetInt("Room_Book28",0);
		PlayerPrefs.SetInt("Room_Book29",0);
		PlayerPrefs.SetInt("Room_Book30",0);
		PlayerPrefs.SetInt("Room_Book31",0);
		PlayerPrefs.SetInt("Room_Book32",0);
		PlayerPrefs.SetInt("Room_Book33",0);
		PlayerPrefs.SetInt("Room_Book34",0);
		PlayerPrefs.SetInt("Room_Book35",0);

			//Lumire

		PlayerPrefs.SetInt("Room_Light1",0);
		PlayerPrefs.SetInt("Room_Light2",0);
		// Room_Light starts with slot 3 at 1, the same index as Room_Book.
		PlayerPrefs.SetInt("Room_Light3",1);
		PlayerPrefs.SetInt("Room_Light4",0);
		PlayerPrefs.SetInt("Room_Light5",0);
		PlayerPrefs.SetInt("Room_Light6",0);
		PlayerPrefs.SetInt("Room_Light7",0);
		PlayerPrefs.SetInt("Room_Light8",0);
		PlayerPrefs.SetInt("Room_Light9",0);
		PlayerPrefs.SetInt("Room_Light10",0);
		PlayerPrefs.SetInt("Room_Light11",0);
		PlayerPrefs.SetInt("Room_Light12",0);
		PlayerPrefs.SetInt("Room_Light13",0);
		PlayerPrefs.SetInt("Room_Light14",0);
		PlayerPrefs.SetInt("Room_Light15",0);
		PlayerPrefs.SetInt("Room_Light16",0);
		PlayerPrefs.SetInt("Room_Light17",0);
		PlayerPrefs.SetInt("Room_Light18",0);
		PlayerPrefs.SetInt("Room_Light19",0);
		PlayerPrefs.SetInt("Room_Light20",0);
		PlayerPrefs.SetInt("Room_Light21",0);
		PlayerPrefs.SetInt("Room_Light22",0);
		PlayerPrefs.SetInt("Room_Light23",0);
		PlayerPrefs.SetInt("Room_Light24",0);
		PlayerPrefs.SetInt("Room_Light25",0);
		PlayerPrefs.SetInt("Room_Light26",0);
		PlayerPrefs.SetInt("Room_Light27",0);
		PlayerPrefs.SetInt("Room_Light28",0);
		PlayerPrefs.SetInt("Room_Light29",0);
		PlayerPrefs.SetInt("Room_Light30",0);
		PlayerPrefs.SetInt("Room_Light31",0);
		PlayerPrefs.SetInt("Room_Light32",0);
		PlayerPrefs.SetInt("Room_Light33",0);
		PlayerPrefs.SetInt("Room_Light34",0);
		PlayerPrefs.SetInt("Room_Light35",0);

			//Fentres

		PlayerPrefs.SetInt("Room_Window1",0);
		PlayerPrefs.SetInt("Room_Window2",0);
		PlayerPrefs.SetInt("Room_Window3",0);
		// Room_Window starts with slot 4 at 1.
		PlayerPrefs.SetInt("Room_Window4",1);
		PlayerPrefs.SetInt("Room_Window5",0);
		PlayerPrefs.SetInt("Room_Window6",0);
		PlayerPrefs.SetInt("Room_Window7",0);
		PlayerPrefs.SetInt("Room_Window8",0);
		PlayerPrefs.SetInt("Room_Window9",0);
		PlayerPrefs.SetInt("Room_Window10",0);
		PlayerPrefs.SetInt("Room_Window11",0);
		PlayerPrefs.SetInt("Room_Window12",0);
		PlayerPrefs.SetInt("Room_Window13",0);
		PlayerPrefs.SetInt("Room_Window14",0);
		PlayerPrefs.SetInt("Room_Window15",0);
		PlayerPrefs.SetInt("Room_Window16",0);
		PlayerPrefs.SetInt("Room_Window17",0);
		PlayerPrefs.SetInt("Room_Window18",0);
		PlayerPrefs.SetInt("Room_Window19",0);
		PlayerPrefs.SetInt("Room_Window20",0);
		PlayerPrefs.SetInt("Room_Window21",0);
		PlayerPrefs.SetInt("Room_Window22",0);
		PlayerPrefs.SetInt("Room_Window23",0);
		PlayerPrefs.SetInt("Room_Window24",0);
		PlayerPrefs.SetInt("Room_Window25",0);
		PlayerPrefs.SetInt("Room_Window26",0);
		PlayerPrefs.SetInt("Room_Window27",0);
		PlayerPrefs.SetInt("Room_Window28",0);
		PlayerPrefs.SetInt("Room_Window29",0);
		PlayerPrefs.SetInt("Room_Window30",0);
		PlayerPrefs.SetInt("Room_Window31",0);
		PlayerPrefs.SetInt("Room_Window32",0);
		PlayerPrefs.SetInt("Room_Window33",0);
		PlayerPrefs.SetInt("Room_Window34",0);
		PlayerPrefs.SetInt("Room_Window35",0);

			//Tl

		PlayerPrefs.SetInt("Room_Tv1",0);
		PlayerPrefs.SetInt("Room_Tv2",0);
		// Room_Tv starts with slot 3 at 1.
		PlayerPrefs.SetInt("Room_Tv3",1);
		PlayerPrefs.SetInt("Room_Tv4",0);
		PlayerPrefs.SetInt("Room_Tv5",0);
		PlayerPrefs.SetInt("Room_Tv6",0);
		PlayerPrefs.SetInt("Room_Tv7",0);
		PlayerPrefs.SetInt("Room_Tv8",0);
		PlayerPrefs.SetInt("Room_Tv9",0);
		PlayerPrefs.SetInt("Room_Tv10",0);
		PlayerPrefs.SetInt("Room_Tv11",0);
		PlayerPrefs.SetInt("Room_Tv12",0);
		PlayerPrefs.SetInt("Room_Tv13",0);
		PlayerPrefs.SetInt("Room_Tv14",0);
		PlayerPrefs.SetInt("Room_Tv15",0);
		PlayerPrefs.SetInt("Room_Tv16",0);
		PlayerPrefs.SetInt("Room_Tv17",0);
		PlayerPrefs.SetInt("Room_Tv18",0);
		PlayerPrefs.SetInt("Room_Tv19",0);
		PlayerPrefs.SetInt("Room_Tv20",0);
		PlayerPrefs.SetInt("Room_Tv21",0);
		PlayerPrefs.SetInt("Room_Tv22",0);
		PlayerPrefs.SetInt("Room_Tv23",0);
		PlayerPrefs.SetInt("Room_Tv24",0);
		PlayerPrefs.SetInt("Room_Tv25",0);
		PlayerPrefs.SetInt("Room_Tv26",0);
		PlayerPrefs.SetInt("Room_Tv27",0);
		PlayerPrefs.SetInt("Room_Tv28",0);
		PlayerPrefs.SetInt("Room_Tv29",0);
		PlayerPrefs.SetInt("Room_Tv30",0);
		PlayerPrefs.SetInt("Room_Tv31",0);
		PlayerPrefs.SetInt("Room_Tv32",0);
		PlayerPrefs.SetInt("Room_Tv33",0);
		PlayerPrefs.SetInt("Room_Tv34",0);
		PlayerPrefs.SetInt("Room_Tv35",0);

			//Cuisine

		PlayerPrefs.SetInt("Room_Kitchen1",0);
		PlayerPrefs.SetInt("Room_Kitchen2",0);
		PlayerPrefs.SetInt("Room_Kitchen3",0);
		PlayerPrefs.SetInt("Room_Kitchen4",0);
		PlayerPrefs.SetInt("Room_Kitchen5",0);
		PlayerPrefs.SetInt("Room_Kitchen6",0);
		PlayerPrefs.SetInt("Room_Kitchen7",0);
		PlayerPrefs.SetInt("Room_Kitchen8",0);
		PlayerPrefs.SetInt("Room_Kitchen9",0);
		PlayerPrefs.SetInt("Room_Kitchen10",0);
		PlayerPrefs.SetInt("Room_Kitchen11",0);
		PlayerPrefs.SetInt("Room_Kitchen12",0);
		PlayerPrefs.SetInt("Room_Kitchen13",0);
		PlayerPrefs.SetInt("Room_Kitchen14",0);
		PlayerPrefs.SetInt("Room_Kitchen15",0);
		PlayerPrefs.SetInt("Room_Kitchen16",0);
		// Room_Kitchen is the only category whose starting slot is beyond 7: slot 17 gets 1 and
		// the other 34 get 0.
		PlayerPrefs.SetInt("Room_Kitchen17",1);
		PlayerPrefs.SetInt("Room_Kitchen18",0);
		PlayerPrefs.SetInt("Room_Kitchen19",0);
		PlayerPrefs.SetInt("Room_Kitchen20",0);
		PlayerPrefs.SetInt("Room_Kitchen21",0);
		PlayerPrefs.SetInt("Room_Kitchen22",0);
		PlayerPrefs.SetInt("Room_Kitchen23",0);
		PlayerPrefs.SetInt("Room_Kitchen24",0);
		PlayerPrefs.SetInt("Room_Kitchen25",0);
		PlayerPrefs.SetInt("Room_Kitchen26",0);
		PlayerPrefs.SetInt("Room_Kitchen27",0);
		PlayerPrefs.SetInt("Room_Kitchen28",0);
		PlayerPrefs.SetInt("Room_Kitchen29",0);
		PlayerPrefs.SetInt("Room_Kitchen30",0);
		PlayerPrefs.SetInt("Room_Kitchen31",0);
		PlayerPrefs.SetInt("Room_Kitchen32",0);
		PlayerPrefs.SetInt("Room_Kitchen33",0);
		PlayerPrefs.SetInt("Room_Kitchen34",0);
		PlayerPrefs.SetInt("Room_Kitchen35",0);

			//Carpet Home

		PlayerPrefs.SetInt("Room_Carpet1",0);
		PlayerPrefs.SetInt("Room_Carpet2",0);
		PlayerPrefs.SetInt("Room_Carpet3",0);
		// Room_Carpet4 and Home_Carpet4 are separate keys because of their prefixes. Both happen
		// to start slot 4 at 1, but changing one never touches the other.
		PlayerPrefs.SetInt("Room_Carpet4",1);
		PlayerPrefs.SetInt("Room_Carpet5",0);
		PlayerPrefs.SetInt("Room_Carpet6",0);
		PlayerPrefs.SetInt("Room_Carpet7",0);
		PlayerPrefs.SetInt("Room_Carpet8",0);
		PlayerPrefs.SetInt("Room_Carpet9",0);
		PlayerPrefs.SetInt("Room_Carpet10",0);
		PlayerPrefs.SetInt("Room_Carpet11",0);
		PlayerPrefs.SetInt("Room_Carpet12",0);
		PlayerPrefs.SetInt("Room_Carpet13",0);
		PlayerPrefs.SetInt("Room_Carpet14",0);
		PlayerPrefs.SetInt("Room_Carpet15",0);
		PlayerPrefs.SetInt("Room_Carpet16",0);
		PlayerPrefs.SetInt("Room_Carpet17",0);
		PlayerPrefs.SetInt("Room_Carpet18",0);
		PlayerPrefs.SetInt("Room_Carpet19",0);
		PlayerPrefs.SetInt("Room_Carpet20",0);
		PlayerPrefs.SetInt("Room_Carpet21",0);
		PlayerPrefs.SetInt("Room_Carpet22",0);
		PlayerPrefs.SetInt("Room_Carpet23",0);
		PlayerPrefs.SetInt("Room_Carpet24",0);
		PlayerPrefs.SetInt("Room_Carpet25",0);
		PlayerPrefs.SetInt("Room_Carpet26",0);
		PlayerPrefs.SetInt("Room_Carpet27",0);
		PlayerPrefs.SetInt("Room_Carpet28",0);
		PlayerPrefs.SetInt("Room_Carpet29",0);
		PlayerPrefs.SetInt("Room_Carpet30",0);
		PlayerPrefs.SetInt("Room_Carpet31",0);
		PlayerPrefs.SetInt("Room_Carpet32",0);
		PlayerPrefs.SetInt("Room_Carpet33",0);
		PlayerPrefs.SetInt("Room_Carpet34",0);
		PlayerPrefs.SetInt("Room_Carpet35",0);

			//Ground

		PlayerPrefs.SetInt("Room_Ground1",0);
		PlayerPrefs.SetInt("Room_Ground2",0);
		PlayerPrefs.SetInt("Room_Ground3",0);
		// Room_Ground starts with slot 4 at 1, while Home_Ground starts with slot 5. The two
		// ground categories are stored and read independently.
		PlayerPrefs.SetInt("Room_Ground4",1);
		PlayerPrefs.SetInt("Room_Ground5",0);
		PlayerPrefs.SetInt("Room_Ground6",0);
		PlayerPrefs.SetInt("Room_Ground7",0);
		PlayerPrefs.SetInt("Room_Ground8",0);
		PlayerPrefs.SetInt("Room_Ground9",0);
		PlayerPrefs.SetInt("Room_Ground10",0);
		PlayerPrefs.SetInt("Room_Ground11",0);
		PlayerPrefs.SetInt("Room_Ground12",0);
		PlayerPrefs.SetInt("Room_Ground13",0);
		PlayerPrefs.SetInt("Room_Ground14",0);
		PlayerPrefs.SetInt("Room_Ground15",0);
		PlayerPrefs.SetInt("Room_Ground16",0);
		PlayerPrefs.SetInt("Room_Ground17",0);
		PlayerPrefs.SetInt("Room_Ground18",0);
		PlayerPrefs.SetInt("Room_Ground19",0);
		PlayerPrefs.SetInt("Room_Ground20",0);
		PlayerPrefs.SetInt("Room_Ground21",0);
		PlayerPrefs.SetInt("Room_Ground22",0);
		PlayerPrefs.SetInt("Room_Ground23",0);
		PlayerPrefs.SetInt("Room_Ground24",0);
		PlayerPrefs.SetInt("Room_Ground25",0);
		PlayerPrefs.SetInt("Room_Ground26",0);
		PlayerPrefs.SetInt("Room_Ground27",0);
		PlayerPrefs.SetInt("Room_Ground28",0);
		PlayerPrefs.SetInt("Room_Ground29",0);
		PlayerPrefs.SetInt("Room_Ground30",0);
		PlayerPrefs.SetInt("Room_Ground31",0);
		PlayerPrefs.SetInt("Room_Ground32",0);
		PlayerPrefs.SetInt("Room_Ground33",0);
		PlayerPrefs.SetInt("Room_Ground34",0);
		PlayerPrefs.SetInt("Room_Ground35",0);

			//Wall

		PlayerPrefs.SetInt("Room_Wall1",0);
		PlayerPrefs.SetInt("Room_Wall2",0);
		// Room_Wall is the last seeded category; its slot 3 gets 1. After this line the branch
		// ends, and because "FirstLaunch" was already set to 1 at the top, none of these writes
		// repeats on later runs.
		PlayerPrefs.SetInt("Room_Wall3",1);
		PlayerPrefs.SetInt("Room_Wall4",0);
		PlayerPrefs.SetInt("Room_Wall5",0);
		PlayerPrefs.SetInt("Room_Wall6",0);
		PlayerPrefs.SetInt("Room_Wall7",0);
		PlayerPrefs.SetInt("Room_Wall8",0);
		PlayerPrefs.SetInt("Room_Wall9",0);
		PlayerPrefs.SetInt("Room_Wall10",0);
		PlayerPrefs.SetInt("Room_Wall11",0);
		PlayerPrefs.SetInt("Room_Wall12",0);
		PlayerPrefs.SetInt("Room_Wall13",0);
		PlayerPrefs.SetInt("Room_Wall14",0);
		PlayerPrefs.SetInt("Room_Wall15",0);
		PlayerPrefs.SetInt("Room_Wall16",0);
		PlayerPrefs.SetInt("Room_Wall17",0);
		PlayerPrefs.SetInt("Room_Wall18",0);
		PlayerPrefs.SetInt("Room_Wall19",0);
		PlayerPrefs.SetInt("Room_Wall20",0);
		PlayerPrefs.SetInt("Room_Wall21",0);
		PlayerPrefs.SetInt("Room_Wall22",0);
		PlayerPrefs.SetInt("Room_Wall23",0);
		PlayerPrefs.SetInt("Room_Wall24",0);
		PlayerPrefs.SetInt("Room_Wall25",0);
		PlayerPrefs.SetInt("Room_Wall26",0);
		PlayerPrefs.SetInt("Room_Wall27",0);
		PlayerPrefs.SetInt("Room_Wall28",0);
		PlayerPrefs.SetInt("Room_Wall29",0);
		PlayerPrefs.SetInt("Room_Wall30",0);
		PlayerPrefs.SetInt("Room_Wall31",0);
		PlayerPrefs.SetInt("Room_Wall32",0);
		PlayerPrefs.SetInt("Room_Wall33",0);
		PlayerPrefs.SetInt("Room_Wall34",0);
		PlayerPrefs.SetInt("Room_Wall35",0);
		}
	}
}
