/*
 * Writes first-run save defaults into PlayerPrefs during Awake, using two separate int flags so
 * that each part runs once. When "FirstLaunch" already holds 1, it may switch on the children of
 * the "Intro" object. It then sizes two arrays on sibling components, stores them through
 * PlayerPrefsX and writes 2 to that flag. When "FirstLaunchBUL" reads 0, it sets that flag to 1
 * and writes default stats, a timestamp, Init and Color values for each part, and a 0 or 1 for
 * each numbered item. An exception in the first block leaves Awake before the second block, so
 * neither flag moves on that launch.
 */
using UnityEngine;
using System;

/// <summary>
/// Seeds first-launch save data in PlayerPrefs from Awake. Awake runs before any Start, so scripts
/// that read these keys in their own Start see the defaults written here. Nothing here calls
/// PlayerPrefs.Save, so the values reach disk when Unity flushes them, such as on a normal quit.
/// </summary>
public class Set_PlayerPrefs_BUL : MonoBehaviour {

	/// <summary>
	/// Assigned only inside the "FirstLaunch" block, from the Mini_Games component on this same
	/// GameObject. Awake is its only reader, and it stays null on every launch where that block is
	/// skipped.
	/// </summary>
	private Mini_Games miniGames;
	/// <summary>
	/// Holds the Daily_Challenge component of this GameObject. Only its stickerLock and sticker
	/// arrays are used here. Like miniGames, it is assigned only while "FirstLaunch" is 1 and
	/// otherwise stays null.
	/// </summary>
	private Daily_Challenge stickers;

	// Use this for initialization
	void Awake () {
		// A missing key reads as 0, so on an empty store this block is skipped. It runs only while
		// the stored value is exactly 1. Writing 2 at the end keeps it from running again.
		if (PlayerPrefs.GetInt("FirstLaunch") == 1) {
			// GameObject.Find only sees active objects and returns null when none is named
			// "Intro". In that case GetComponent throws before the children are touched. Iterating
			// a Transform visits only its direct children, so deeper objects keep their own active
			// state. The intro is shown only when no "UserNameBUL" key exists, even if the stored
			// name is empty.
			if(!PlayerPrefs.HasKey("UserNameBUL")){Transform ChildIntro = GameObject.Find("Intro").GetComponent<Transform> (); foreach (Transform chld in ChildIntro) {chld.gameObject.SetActive (true);}}
			// Both components are taken from this same GameObject. If either is missing, the
			// resize below throws and the "FirstLaunch" flag is never advanced, so this block runs
			// again on the next launch.
			miniGames = GetComponent <Mini_Games> ();
			// If more than one Daily_Challenge sits on this GameObject, GetComponent returns just
			// one of them. Only that one's arrays are resized and stored below.
			stickers = GetComponent <Daily_Challenge> ();

			// Array.Resize keeps the existing elements, fills new slots with 0, and drops any
			// slots past the new length. A null array becomes a fresh zero-filled one. For
			// example, dirtInit [3,1] with dirt of length 5 becomes [3,1,0,0,0].
			Array.Resize (ref miniGames.dirtInit, miniGames.dirt.Length);
			// The same sizing rule applies here. stickerLock ends up with exactly one entry per
			// sticker, so saved lock state lines up index for index with the sticker array.
			Array.Resize (ref stickers.stickerLock, stickers.sticker.Length);

			// Both arrays must be resized before saving, so the stored arrays already have their
			// final lengths. If the two steps swapped, the store would hold the old lengths.
			PlayerPrefsX.SetIntArray ("DirtInitBUL", miniGames.dirtInit);
			// The dirt array is stored under "DirtInitBUL", but this one goes under "Stickers", a
			// key with no BUL suffix. Anything loading the sticker locks must use that exact
			// string.
			PlayerPrefsX.SetIntArray ("Stickers", stickers.stickerLock);
			// This must stay the last step of the block. If anything above throws, the flag stays
			// at 1 and the whole block is retried on the next launch.
			PlayerPrefs.SetInt ("FirstLaunch", 2);
		}

		// This flag is separate from "FirstLaunch". A missing key reads as 0, so this block runs
		// on a fresh install and then never again once it is set to 1. Deleting just this key
		// rewrites every default below and discards the player's progress and unlocks.
		if (PlayerPrefs.GetInt ("FirstLaunchBUL") == 0) {
			// Writing the flag first has no effect on this run, because the test above is already
			// done. Any later Awake in the same session skips the block, since GetInt then returns
			// the in-memory value 1.
			PlayerPrefs.SetInt ("FirstLaunchBUL", 1);
			// The stored time difference starts at zero, so no time counts as having passed before
			// this first run.
			PlayerPrefs.SetFloat ("TimeDiffBUL", 0f);

			// PlayerPrefs has no 64-bit integer type, so the DateTime goes through ToBinary and is
			// kept as a decimal string. Reading it back needs long.Parse and then
			// DateTime.FromBinary. ToBinary on a local time also encodes the local-time kind, so
			// the result is not a plain tick count.
			PlayerPrefs.SetString ("sysStringBUL", DateTime.Now.ToBinary ().ToString ());

			// Grow and joy start at 1. Food, energy and life start at 0.8, so those three bars
			// begin below the joy value.
			PlayerPrefs.SetFloat ("GrowBUL", 1f);
			PlayerPrefs.SetFloat ("BarJoyBUL", 1f);
			PlayerPrefs.SetFloat ("BarFoodBUL", 0.8f);
			PlayerPrefs.SetFloat ("BarEnergyBUL", 0.8f);
			PlayerPrefs.SetFloat ("BarLifeBUL", 0.8f);
			// The bar level starts at 0 while the level starts at 1.
			PlayerPrefs.SetInt ("BarLevelBUL", 0);
			PlayerPrefs.SetInt ("LevelBUL", 1);
			// 0 here means awake, and all three Poo keys start at 0.
			PlayerPrefs.SetInt ("IsSleepingBUL", 0);
			// The Poo keys use two-digit numbers, Poo01 to Poo03, unlike the item keys further
			// down. Code that builds these names must include the leading zero.
			PlayerPrefs.SetInt ("Poo01BUL", 0);
			PlayerPrefs.SetInt ("Poo02BUL", 0);
			PlayerPrefs.SetInt ("Poo03BUL", 0);
			// GiftBUL is written as 0, like the Poo keys, even though GetInt already returns 0 for
			// a missing key. Writing it still makes HasKey report the key as present.
			PlayerPrefs.SetInt ("GiftBUL", 0);

			//Clothes
			PlayerPrefs.SetInt ("Clothes_TatooBUL", 1);
			// Thirteen parts share this key pattern, starting with Tatoo just above: Tatoo, Color,
			// Antenna, Beard, Clothes, Ear, Eyes, Glasses, Hat, Horn, Lashes, Neck and Wings.
			// Every plain key starts at 1, and the Init and Color lists below repeat the parts in
			// the same order.
			PlayerPrefs.SetInt ("Clothes_ColorBUL", 1);
			PlayerPrefs.SetInt ("Clothes_AntennaBUL", 1);
			PlayerPrefs.SetInt ("Clothes_BeardBUL", 1);
			PlayerPrefs.SetInt ("Clothes_ClothesBUL", 1);
			PlayerPrefs.SetInt ("Clothes_EarBUL", 1);
			PlayerPrefs.SetInt ("Clothes_EyesBUL", 1);
			PlayerPrefs.SetInt ("Clothes_GlassesBUL", 1);
			PlayerPrefs.SetInt ("Clothes_HatBUL", 1);
			PlayerPrefs.SetInt ("Clothes_HornBUL", 1);
			PlayerPrefs.SetInt ("Clothes_LashesBUL", 1);
			PlayerPrefs.SetInt ("Clothes_NeckBUL", 1);
			PlayerPrefs.SetInt ("Clothes_WingsBUL", 1);
			// Each Color value further down equals its part's Init value here minus one. An Init
			// of 1 gives a Color of 0, and the 4 used for Color and Ear gives 3.
			PlayerPrefs.SetInt ("Clothes_TatooInitBUL", 1);
			// Color and Ear are the only parts whose Init value is 4 instead of 1.
			PlayerPrefs.SetInt ("Clothes_ColorInitBUL", 4);
			PlayerPrefs.SetInt ("Clothes_AntennaInitBUL", 1);
			PlayerPrefs.SetInt ("Clothes_BeardInitBUL", 1);
			PlayerPrefs.SetInt ("Clothes_ClothesInitBUL", 1);
			PlayerPrefs.SetInt ("Clothes_EarInitBUL", 4);
			PlayerPrefs.SetInt ("Clothes_EyesInitBUL", 1);
			PlayerPrefs.SetInt ("Clothes_GlassesInitBUL", 1);
			PlayerPrefs.SetInt ("Clothes_HatInitBUL", 1);
			PlayerPrefs.SetInt ("Clothes_HornInitBUL", 1);
			PlayerPrefs.SetInt ("Clothes_LashesInitBUL", 1);
			PlayerPrefs.SetInt ("Clothes_NeckInitBUL", 1);
			PlayerPrefs.SetInt ("Clothes_WingsInitBUL", 1);
			PlayerPrefs.SetInt ("Clothes_TatooColorBUL", 0);
			// Color and Ear are also the only parts whose Color value is 3. Every other part
			// starts at 0.
			PlayerPrefs.SetInt ("Clothes_ColorColorBUL", 3);
			PlayerPrefs.SetInt ("Clothes_AntennaColorBUL", 0);
			PlayerPrefs.SetInt ("Clothes_BeardColorBUL", 0);
			PlayerPrefs.SetInt ("Clothes_ClothesColorBUL", 0);
			PlayerPrefs.SetInt ("Clothes_EarColorBUL", 3);
			PlayerPrefs.SetInt ("Clothes_EyesColorBUL", 0);
			PlayerPrefs.SetInt ("Clothes_GlassesColorBUL", 0);
			PlayerPrefs.SetInt ("Clothes_HatColorBUL", 0);
			PlayerPrefs.SetInt ("Clothes_HornColorBUL", 0);
			PlayerPrefs.SetInt ("Clothes_LashesColorBUL", 0);
			PlayerPrefs.SetInt ("Clothes_NeckColorBUL", 0);
			// Wings closes each of the three per-part lists, so each of the thirteen parts has
			// exactly one plain key, one Init key and one Color key.
			PlayerPrefs.SetInt ("Clothes_WingsColorBUL", 0);

			//Home
			PlayerPrefs.SetInt ("Home_BgBUL", 1);
			// Nine home parts follow the same three-key pattern: Bg, Bell, Barrier, Box, Carpet,
			// House, Name, Door and Ground. All nine plain keys start at 1.
			PlayerPrefs.SetInt ("Home_BellBUL", 1);
			PlayerPrefs.SetInt ("Home_BarrierBUL", 1);
			PlayerPrefs.SetInt ("Home_BoxBUL", 1);
			PlayerPrefs.SetInt ("Home_CarpetBUL", 1);
			PlayerPrefs.SetInt ("Home_HouseBUL", 1);
			PlayerPrefs.SetInt ("Home_NameBUL", 1);
			PlayerPrefs.SetInt ("Home_DoorBUL", 1);
			PlayerPrefs.SetInt ("Home_GroundBUL", 1);
			// For example, Box has Init 3 and Color 2, and Carpet has Init 4 and Color 3.
			PlayerPrefs.SetInt ("Home_BgInitBUL", 5);
			// Bell and Name share the highest Home Init value, 7. Bg, Barrier, House, Door and
			// Ground all use 5.
			PlayerPrefs.SetInt ("Home_BellInitBUL", 7);
			PlayerPrefs.SetInt ("Home_BarrierInitBUL", 5);
			PlayerPrefs.SetInt ("Home_BoxInitBUL", 3);
			PlayerPrefs.SetInt ("Home_CarpetInitBUL", 4);
			PlayerPrefs.SetInt ("Home_HouseInitBUL", 5);
			PlayerPrefs.SetInt ("Home_NameInitBUL", 7);
			PlayerPrefs.SetInt ("Home_DoorInitBUL", 5);
			PlayerPrefs.SetInt ("Home_GroundInitBUL", 5);
			// Every Home Color value is its part's Init value minus one, in the same part order as
			// the Init list. For example, Bg goes from 5 to 4 and Bell from 7 to 6.
			PlayerPrefs.SetInt ("Home_BgColorBUL", 4);
			PlayerPrefs.SetInt ("Home_BellColorBUL", 6);
			PlayerPrefs.SetInt ("Home_BarrierColorBUL", 4);
			PlayerPrefs.SetInt ("Home_BoxColorBUL", 2);
			PlayerPrefs.SetInt ("Home_CarpetColorBUL", 3);
			PlayerPrefs.SetInt ("Home_HouseColorBUL", 4);
			PlayerPrefs.SetInt ("Home_NameColorBUL", 6);
			PlayerPrefs.SetInt ("Home_DoorColorBUL", 4);
			PlayerPrefs.SetInt ("Home_GroundColorBUL", 4);

			//Room
			PlayerPrefs.SetInt ("Room_BookBUL", 1);
			// Eight room parts use the same pattern: Book, Carpet, Kitchen, Tv, Wall, Light,
			// Window and Ground. Carpet and Ground also exist as home parts, and the Room_ and
			// Home_ prefixes keep each pair under separate keys.
			PlayerPrefs.SetInt ("Room_CarpetBUL", 1);
			PlayerPrefs.SetInt ("Room_KitchenBUL", 1);
			PlayerPrefs.SetInt ("Room_TvBUL", 1);
			PlayerPrefs.SetInt ("Room_WallBUL", 1);
			PlayerPrefs.SetInt ("Room_LightBUL", 1);
			PlayerPrefs.SetInt ("Room_WindowBUL", 1);
			PlayerPrefs.SetInt ("Room_GroundBUL", 1);
			// Book, Tv, Wall and Light start at Init 3. Carpet, Window and Ground start at 4.
			PlayerPrefs.SetInt ("Room_BookInitBUL", 3);
			PlayerPrefs.SetInt ("Room_CarpetInitBUL", 4);
			// At 17, Kitchen's Init value is the largest of any Init value set in this method.
			PlayerPrefs.SetInt ("Room_KitchenInitBUL", 17);
			PlayerPrefs.SetInt ("Room_TvInitBUL", 3);
			PlayerPrefs.SetInt ("Room_WallInitBUL", 3);
			PlayerPrefs.SetInt ("Room_LightInitBUL", 3);
			PlayerPrefs.SetInt ("Room_WindowInitBUL", 4);
			PlayerPrefs.SetInt ("Room_GroundInitBUL", 4);
			PlayerPrefs.SetInt ("Room_BookColorBUL", 2);
			PlayerPrefs.SetInt ("Room_CarpetColorBUL", 3);
			// Room Color values follow the same Init-minus-one rule, for example Book from 3 to 2
			// and Window from 4 to 3. Kitchen is the one exception in this method, with Init 17
			// and Color 2.
			PlayerPrefs.SetInt ("Room_KitchenColorBUL", 2);
			PlayerPrefs.SetInt ("Room_TvColorBUL", 2);
			PlayerPrefs.SetInt ("Room_WallColorBUL", 2);
			PlayerPrefs.SetInt ("Room_LightColorBUL", 2);
			PlayerPrefs.SetInt ("Room_WindowColorBUL", 3);
			PlayerPrefs.SetInt ("Room_GroundColorBUL", 3);

			//Antenna
			PlayerPrefs.SetInt ("Clothes_Antenna1BUL", 1);
			// Numbered item keys start here. Each is built as Clothes_ plus the part name, the
			// item number and BUL, for example Clothes_Antenna5BUL. These keys are separate from
			// the part's own Clothes_AntennaBUL key set above.
			PlayerPrefs.SetInt ("Clothes_Antenna2BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Antenna3BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Antenna4BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Antenna5BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Antenna6BUL", 1);
			// Item 7 is the last Antenna item set to 1. The same cut between 7 and 8 is used for
			// Beard, Clothes, Glasses, Hat, Horn, Lashes, Neck, Wings and Tatoo.
			PlayerPrefs.SetInt ("Clothes_Antenna7BUL", 1);
			// Antenna items run from 1 to 43. Items added beyond 43 get no key here, so they read
			// as 0 unless written elsewhere.
			PlayerPrefs.SetInt ("Clothes_Antenna8BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna9BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna10BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna11BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna12BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna13BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna14BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna15BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna16BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna17BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna18BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna19BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna20BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna21BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna22BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna23BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna24BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna25BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna26BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna27BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna28BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna29BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna30BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna31BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna32BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna33BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna34BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna35BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna36BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna37BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna38BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna39BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna40BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna41BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna42BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Antenna43BUL", 0);

			//Beard
			PlayerPrefs.SetInt ("Clothes_Beard1BUL", 1);
			// Beard repeats Antenna's layout exactly: 43 items, with 1 to 7 at 1 and 8 to 43 at 0.
			PlayerPrefs.SetInt ("Clothes_Beard2BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Beard3BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Beard4BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Beard5BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Beard6BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Beard7BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Beard8BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard9BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard10BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard11BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard12BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard13BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard14BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard15BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard16BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard17BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard18BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard19BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard20BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard21BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard22BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard23BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard24BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard25BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard26BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard27BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard28BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard29BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard30BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard31BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard32BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard33BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard34BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard35BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard36BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard37BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard38BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard39BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard40BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard41BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard42BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Beard43BUL", 0);

			//Clothes
			PlayerPrefs.SetInt ("Clothes_Clothes1BUL", 1);
			// These are the numbered items of the Clothes part, so the keys carry Clothes twice,
			// as in Clothes_Clothes1BUL. They are apart from the earlier Clothes group that holds
			// the per-part keys. There are 43 items, and the first seven start at 1.
			PlayerPrefs.SetInt ("Clothes_Clothes2BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Clothes3BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Clothes4BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Clothes5BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Clothes6BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Clothes7BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Clothes8BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes9BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes10BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes11BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes12BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes13BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes14BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes15BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes16BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes17BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes18BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes19BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes20BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes21BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes22BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes23BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes24BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes25BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes26BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes27BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes28BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes29BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes30BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes31BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes32BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes33BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes34BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes35BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes36BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes37BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes38BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes39BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes40BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes41BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes42BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Clothes43BUL", 0);

			//Ear
			PlayerPrefs.SetInt ("Clothes_Ear1BUL", 0);
			// Ear has 36 items and differs from the lists around it, because items 1 to 3 start at
			// 0.
			PlayerPrefs.SetInt ("Clothes_Ear2BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear3BUL", 0);
			// Ear4 is the only Ear item set to 1, and it matches the Ear Init value of 4. Color
			// likewise pairs Init 4 with item 4 at 1, and each other part pairs Init 1 with item 1
			// at 1.
			PlayerPrefs.SetInt ("Clothes_Ear4BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Ear5BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear6BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear7BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear8BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear9BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear10BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear11BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear12BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear13BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear14BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear15BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear16BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear17BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear18BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear19BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear20BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear21BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear22BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear23BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear24BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear25BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear26BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear27BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear28BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear29BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear30BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear31BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear32BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear33BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear34BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Ear35BUL", 0);
			// Ear stops at 36, as Glasses and Tatoo do, while most of the long lists run to 43.
			PlayerPrefs.SetInt ("Clothes_Ear36BUL", 0);

			//Glasses
			PlayerPrefs.SetInt ("Clothes_Glasses1BUL", 1);
			// Glasses has 36 items. Items 1 to 7 start at 1 and items 8 to 36 start at 0.
			PlayerPrefs.SetInt ("Clothes_Glasses2BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Glasses3BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Glasses4BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Glasses5BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Glasses6BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Glasses7BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Glasses8BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses9BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses10BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses11BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses12BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses13BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses14BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses15BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses16BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses17BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses18BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses19BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses20BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses21BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses22BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses23BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses24BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses25BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses26BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses27BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses28BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses29BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses30BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses31BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses32BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses33BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses34BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses35BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Glasses36BUL", 0);

			//Hat
			PlayerPrefs.SetInt ("Clothes_Hat1BUL", 1);
			// Hat is the longest list, with 50 items. The first seven start at 1 and items 8 to 50
			// start at 0.
			PlayerPrefs.SetInt ("Clothes_Hat2BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Hat3BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Hat4BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Hat5BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Hat6BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Hat7BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Hat8BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat9BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat10BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat11BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat12BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat13BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat14BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat15BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat16BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat17BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat18BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat19BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat20BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat21BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat22BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat23BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat24BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat25BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat26BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat27BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat28BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat29BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat30BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat31BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat32BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat33BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat34BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat35BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat36BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat37BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat38BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat39BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat40BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat41BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat42BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat43BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat44BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat45BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat46BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat47BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat48BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Hat49BUL", 0);
			// Hat50 is the highest item number written anywhere in this method.
			PlayerPrefs.SetInt ("Clothes_Hat50BUL", 0);

			//Horn
			PlayerPrefs.SetInt ("Clothes_Horn1BUL", 1);
			// Horn, Lashes, Neck and Wings each follow with 43 items, and in each of them only
			// items 1 to 7 start at 1.
			PlayerPrefs.SetInt ("Clothes_Horn2BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Horn3BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Horn4BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Horn5BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Horn6BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Horn7BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Horn8BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn9BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn10BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn11BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn12BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn13BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn14BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn15BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn16BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn17BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn18BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn19BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn20BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn21BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn22BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn23BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn24BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn25BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn26BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn27BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn28BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn29BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn30BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn31BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn32BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn33BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn34BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn35BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn36BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn37BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn38BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn39BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn40BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn41BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn42BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Horn43BUL", 0);

			//Lashes
			PlayerPrefs.SetInt ("Clothes_Lashes1BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Lashes2BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Lashes3BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Lashes4BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Lashes5BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Lashes6BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Lashes7BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Lashes8BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes9BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes10BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes11BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes12BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes13BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes14BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes15BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes16BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes17BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes18BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes19BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes20BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes21BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes22BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes23BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes24BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes25BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes26BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes27BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes28BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes29BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes30BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes31BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes32BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes33BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes34BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes35BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes36BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes37BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes38BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes39BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes40BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes41BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes42BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Lashes43BUL", 0);

			//Neck
			PlayerPrefs.SetInt ("Clothes_Neck1BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Neck2BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Neck3BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Neck4BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Neck5BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Neck6BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Neck7BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Neck8BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck9BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck10BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck11BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck12BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck13BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck14BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck15BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck16BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck17BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck18BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck19BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck20BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck21BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck22BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck23BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck24BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck25BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck26BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck27BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck28BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck29BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck30BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck31BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck32BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck33BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck34BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck35BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck36BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck37BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck38BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck39BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck40BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck41BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck42BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Neck43BUL", 0);

			//Wings
			PlayerPrefs.SetInt ("Clothes_Wings1BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Wings2BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Wings3BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Wings4BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Wings5BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Wings6BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Wings7BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Wings8BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings9BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings10BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings11BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings12BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings13BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings14BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings15BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings16BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings17BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings18BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings19BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings20BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings21BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings22BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings23BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings24BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings25BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings26BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings27BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings28BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings29BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings30BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings31BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings32BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings33BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings34BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings35BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings36BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings37BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings38BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings39BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings40BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings41BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings42BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Wings43BUL", 0);

			//Tatoo
			PlayerPrefs.SetInt ("Clothes_Tatoo1BUL", 1);
			// Tatoo heads the per-part lists but comes last among the long item lists. It has 36
			// items, and items 1 to 7 start at 1.
			PlayerPrefs.SetInt ("Clothes_Tatoo2BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Tatoo3BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Tatoo4BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Tatoo5BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Tatoo6BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Tatoo7BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Tatoo8BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo9BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo10BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo11BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo12BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo13BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo14BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo15BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo16BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo17BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo18BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo19BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo20BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo21BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo22BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo23BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo24BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo25BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo26BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo27BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo28BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo29BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo30BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo31BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo32BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo33BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo34BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo35BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Tatoo36BUL", 0);

			//Color
			PlayerPrefs.SetInt ("Clothes_Color1BUL", 1);
			// Color is the shortest list, with seven items. It is the only list with exactly two
			// items at 1, numbers 1 and 4.
			PlayerPrefs.SetInt ("Clothes_Color2BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Color3BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Color4BUL", 1);
			PlayerPrefs.SetInt ("Clothes_Color5BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Color6BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Color7BUL", 0);

			//Eyes
			PlayerPrefs.SetInt ("Clothes_Eyes1BUL", 1);
			// Eyes has 29 items, and only item 1 starts at 1.
			PlayerPrefs.SetInt ("Clothes_Eyes2BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes3BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes4BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes5BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes6BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes7BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes8BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes9BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes10BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes11BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes12BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes13BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes14BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes15BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes16BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes17BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes18BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes19BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes20BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes21BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes22BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes23BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes24BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes25BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes26BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes27BUL", 0);
			PlayerPrefs.SetInt ("Clothes_Eyes28BUL", 0);
			// This is the last write in the block. Across the thirteen item lists, 495 numbered
			// keys are written. Of these, 74 start at 1: seven in each of the ten long lists, plus
			// Ear4, Color1, Color4 and Eyes1.
			PlayerPrefs.SetInt ("Clothes_Eyes29BUL", 0);
		}
	}

}
