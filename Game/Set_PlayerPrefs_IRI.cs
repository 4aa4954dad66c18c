/*
 * Seeds the game's saved state in PlayerPrefs when the component wakes, using two separate
 * one-time passes inside Awake. The first pass runs only when "FirstLaunch" holds exactly 1. It
 * shows the intro children if no user name is saved, resizes two arrays held by sibling components
 * to match their source arrays, stores them, and then sets its gate to 2. The second pass runs
 * when "FirstLaunchIRI" reads 0. It writes the starting character stats, a timestamp, and the
 * chosen item and color for each clothes, home and room part, plus a 0 or 1 flag for every
 * numbered clothing item. Nothing in this class reads back the values it writes, so other code
 * depends on the key strings here matching theirs exactly, including spellings such as "Tatoo".
 */
using UnityEngine;
using System;

/// <summary>
/// Must share its GameObject with a Mini_Games and a Daily_Challenge component, because the first
/// pass fetches both from this object with GetComponent and uses them right away. The second pass
/// needs neither of them.
/// </summary>
public class Set_PlayerPrefs_IRI : MonoBehaviour {
	/// <summary>
	/// Assigned only inside the FirstLaunch pass, so it stays null on any launch that skips that
	/// pass; it is not kept for later use anywhere in this class.
	/// </summary>
	private Mini_Games miniGames;
	/// <summary>
	/// Like miniGames, this is set only in the first pass; its sticker and stickerLock arrays are
	/// the pair that pass brings to the same length and saves.
	/// </summary>
	private Daily_Challenge stickers;

	/// <summary>
	/// Unity calls Awake once per instance, before any Start, so keys written here are in place for
	/// code that reads them in Start. Unity does not order Awake calls across different objects
	/// unless a script execution order is set, so another object's Awake may still see the old
	/// values.
	/// </summary>
	void Awake () {

		// PlayerPrefs.GetInt returns 0 for a missing key, so this pass runs only after something
		// has stored exactly 1 here. A fresh store (0) and the 2 written at the end of the block
		// both skip it. Example: a stored 1 runs the body and leaves 2, and the next launch reads
		// 2 and skips.
		if (PlayerPrefs.GetInt("FirstLaunch") == 1) {

			// Show intro screen on first degree
			if (!PlayerPrefs.HasKey("UserNameIRI")) {
				// GameObject.Find matches only active objects, so an active object named Intro
				// must be in the scene. If there is none, Find returns null and the GetComponent
				// call throws, which ends Awake before the defaults pass below can run.
				Transform intro = GameObject.Find("Intro").GetComponent<Transform>();
				// Iterating a Transform visits only its direct children. Each one is activated,
				// while the Intro object and any deeper descendants keep their own active flags,
				// so a grandchild shows only if it was already active under an activated child.
				foreach (Transform child in intro) {
					child.gameObject.SetActive(true);
				}
			}
			// Both lookups search only this GameObject. The Resize calls below reach into the
			// returned objects, so a missing component throws there rather than here.
			miniGames = GetComponent<Mini_Games>();
			stickers = GetComponent<Daily_Challenge>();

			// Reset new values in the arrays
			System.Array.Resize(ref miniGames.dirtInit, miniGames.dirt.Length);
			// Array.Resize, like the dirtInit call above, keeps the existing entries up to the new
			// length, pads with zeros when growing and drops the tail when shrinking. A null array
			// becomes a new zero-filled one. Example: a stickerLock of {1,0,1} with a sticker
			// array of length 5 becomes {1,0,1,0,0}, so every entry added since the last save
			// starts at 0.
			System.Array.Resize(ref stickers.stickerLock, stickers.sticker.Length); 

			// Save new values in the arrays
			PlayerPrefsX.SetIntArray("DirtInitIRI", miniGames.dirtInit);
			// These two writes store the resized arrays under "DirtInitIRI" and "Stickers". They
			// must come after the Resize calls so the saved arrays already have the new lengths;
			// swapping the order would store the old lengths.
			PlayerPrefsX.SetIntArray("Stickers", stickers.stickerLock);

			// Play only during the process of adding new features
			PlayerPrefs.SetInt("FirstLaunch", 2);
		}
		// This gate is independent of the pass above: a missing key reads as 0, so a fresh
		// preference store runs this pass, whereas the first pass needs FirstLaunch to be 1. When
		// both gates allow it, both passes run in the same Awake, first pass first.
		if (PlayerPrefs.GetInt("FirstLaunchIRI") == 0) {

			// The gate is set before any default is written, so every later Awake, in this run or
			// a later one, skips the whole block. No PlayerPrefs.Save call is made here, so these
			// values reach disk only when Unity flushes preferences, for example on a normal
			// application quit.
			PlayerPrefs.SetInt("FirstLaunchIRI", 1);

			// Default values of general characteristics
			PlayerPrefs.SetFloat("TimeDiffIRI", 0);
			// PlayerPrefs has no setter for a long, so the 64-bit value from DateTime.ToBinary is
			// stored as its decimal string. DateTime.FromBinary(long.Parse(value)) turns that
			// string back into the same moment, taken when this pass ran.
			PlayerPrefs.SetString("sysStringIRI", DateTime.Now.ToBinary().ToString());
			// These bars are stored with SetFloat and must be read with GetFloat: PlayerPrefs
			// keeps ints and floats apart, so GetInt on these keys returns its default instead.
			// Growth and joy start at 1f, and food, energy and life at 0.8f.
			PlayerPrefs.SetFloat("GrowIRI", 1f);
			PlayerPrefs.SetFloat("BarJoyIRI", 1f);
			PlayerPrefs.SetFloat("BarFoodIRI", 0.8f);
			PlayerPrefs.SetFloat("BarEnergyIRI", 0.8f);
			PlayerPrefs.SetFloat("BarLifeIRI", 0.8f);
			// Both level values are ints: the bar starts at 0 and the level itself at 1.
			PlayerPrefs.SetInt("BarLevelIRI", 0);
			PlayerPrefs.SetInt("LevelIRI", 1);
			// PlayerPrefs has no bool type, so each of these state flags is an int starting at 0.
			// The three Poo keys are separate numbered keys, not a stored array, so each one is
			// read and written by its own name.
			PlayerPrefs.SetInt("IsSleepingIRI", 0);
			PlayerPrefs.SetInt("Poo01IRI", 0);
			PlayerPrefs.SetInt("Poo02IRI", 0);
			PlayerPrefs.SetInt("Poo03IRI", 0);
			PlayerPrefs.SetInt("GiftIRI", 0);

			// Default values of the character's clothes
			PlayerPrefs.SetInt("Clothes_TatooIRI", 1);		// tatoo unlocked
			// Each of the thirteen clothing parts has a bare key like this one, and all thirteen
			// are set to 1 here. The Init and Color keys below give the same thirteen parts their
			// starting choices.
			PlayerPrefs.SetInt("Clothes_ColorIRI", 1);		// skin type unlocked
			PlayerPrefs.SetInt("Clothes_AntennaIRI", 1);	// head type unlocked
			PlayerPrefs.SetInt("Clothes_BeardIRI", 1);		// mouth unlocked
			PlayerPrefs.SetInt("Clothes_ClothesIRI", 1);	// clothes unlocked
			PlayerPrefs.SetInt("Clothes_EarIRI", 1);		// ear type unlocked
			PlayerPrefs.SetInt("Clothes_EyesIRI", 1);		// eyes unlocked
			PlayerPrefs.SetInt("Clothes_GlassesIRI", 1);	// glasses unlocked
			PlayerPrefs.SetInt("Clothes_HatIRI", 1);		// hat unlocked
			PlayerPrefs.SetInt("Clothes_HornIRI", 1);		// horns unlocked
			PlayerPrefs.SetInt("Clothes_LashesIRI", 1);		// lashes unlocked
			PlayerPrefs.SetInt("Clothes_NeckIRI", 1);		// neck unlocked
			PlayerPrefs.SetInt("Clothes_WingsIRI", 1);		// wings unlocked
			// Each Init key holds the chosen item number for its part, and the numbered item keys
			// further down use the same numbering. The ear choice of 4 lines up with
			// Clothes_Ear4IRI, the only ear set to 1. The eyes choice of 1 lines up with
			// Clothes_Eyes1IRI, the only eyes entry set to 1.
			PlayerPrefs.SetInt("Clothes_TatooInitIRI", 1);	// tatoo off
			PlayerPrefs.SetInt("Clothes_ColorInitIRI", 4);	// skin type gray
			PlayerPrefs.SetInt("Clothes_AntennaInitIRI", 1);// head type off
			PlayerPrefs.SetInt("Clothes_BeardInitIRI", 1);	// mouth off
			PlayerPrefs.SetInt("Clothes_ClothesInitIRI", 1);// clothes off
			PlayerPrefs.SetInt("Clothes_EarInitIRI", 4);	// ear gray
			PlayerPrefs.SetInt("Clothes_EyesInitIRI", 1);	// eyes off
			PlayerPrefs.SetInt("Clothes_GlassesInitIRI", 1);// glasses off
			PlayerPrefs.SetInt("Clothes_HatInitIRI", 1);	// hat off
			PlayerPrefs.SetInt("Clothes_HornInitIRI", 1);	// horns off
			PlayerPrefs.SetInt("Clothes_LashesInitIRI", 1);	// lashes off
			PlayerPrefs.SetInt("Clothes_NeckInitIRI", 1);	// neck off
			PlayerPrefs.SetInt("Clothes_WingsInitIRI", 1);	// wings off
			// Colors are stored apart from the item choice, so either key can be rewritten without
			// touching the other. Skin and ear both start at color 3, and every other part starts
			// at 0.
			PlayerPrefs.SetInt("Clothes_TatooColorIRI", 0);	// tatoo gray
			PlayerPrefs.SetInt("Clothes_ColorColorIRI", 3);	// skin type light-blue
			PlayerPrefs.SetInt("Clothes_AntennaColorIRI", 0);// head type gray
			PlayerPrefs.SetInt("Clothes_BeardColorIRI", 0);	// mouth gray
			PlayerPrefs.SetInt("Clothes_ClothesColorIRI", 0);// clothes gray
			PlayerPrefs.SetInt("Clothes_EarColorIRI", 3);	// ear light-blue
			PlayerPrefs.SetInt("Clothes_EyesColorIRI", 0);	// eyes gray
			PlayerPrefs.SetInt("Clothes_GlassesColorIRI", 0);// glasses gray
			PlayerPrefs.SetInt("Clothes_HatColorIRI", 0);	// hat gray
			PlayerPrefs.SetInt("Clothes_HornColorIRI", 0);	// horns gray
			PlayerPrefs.SetInt("Clothes_LashesColorIRI", 0);// lashes gray
			PlayerPrefs.SetInt("Clothes_NeckColorIRI", 0);	// neck gray
			PlayerPrefs.SetInt("Clothes_WingsColorIRI", 0);	// wings gray

			// Default values of the character's decoration
			PlayerPrefs.SetInt("Home_BgIRI", 1);		// bg unlocked
			// Home parts use nine bare keys, each set to 1 in the same way as the clothes parts:
			// Bg, Bell, Barrier, Box, Carpet, House, Name, Door and Ground.
			PlayerPrefs.SetInt("Home_BellIRI", 1);		// bell unlocked
			PlayerPrefs.SetInt("Home_BarrierIRI", 1);// barrier unlocked
			PlayerPrefs.SetInt("Home_BoxIRI", 1);		// box unlocked
			PlayerPrefs.SetInt("Home_CarpetIRI", 1);	// carpet unlocked
			PlayerPrefs.SetInt("Home_HouseIRI", 1);		// house unlocked
			PlayerPrefs.SetInt("Home_NameIRI", 1);		// name unlocked
			PlayerPrefs.SetInt("Home_DoorIRI", 1);		// room unlocked
			PlayerPrefs.SetInt("Home_GroundIRI", 1);	// roof unlocked
			// Home parts repeat the clothes layout of a bare flag, an Init choice and a Color
			// number. Unlike clothes, no numbered per-item keys are written for any Home_ or Room_
			// part in this block.
			PlayerPrefs.SetInt("Home_BgInitIRI", 5);	// bg dark-blue
			PlayerPrefs.SetInt("Home_BellInitIRI", 7);	// bell gray
			PlayerPrefs.SetInt("Home_BarrierInitIRI", 5);// barrier dark-blue
			PlayerPrefs.SetInt("Home_BoxInitIRI", 3);	// box light-blue
			PlayerPrefs.SetInt("Home_CarpetInitIRI", 4);// carpet blue
			PlayerPrefs.SetInt("Home_HouseInitIRI", 5);	// house dark-blue
			PlayerPrefs.SetInt("Home_NameInitIRI", 7);	// name gray
			PlayerPrefs.SetInt("Home_DoorInitIRI", 5);	// Door dark-blue
			PlayerPrefs.SetInt("Home_GroundInitIRI", 5);// roof dark-blue
			// In every home pair the Color value is one less than the Init value: Bg has 5 and 4,
			// Bell 7 and 6, Box 3 and 2, Carpet 4 and 3. Editing one number in a pair without the
			// other breaks that pattern.
			PlayerPrefs.SetInt("Home_BgColorIRI", 4);	// bg blue
			PlayerPrefs.SetInt("Home_BellColorIRI", 6);	// bell red
			PlayerPrefs.SetInt("Home_BarrierColorIRI", 4);// barrier blue
			PlayerPrefs.SetInt("Home_BoxColorIRI", 2);	// box white
			PlayerPrefs.SetInt("Home_CarpetColorIRI", 3);// carpet light-blue
			PlayerPrefs.SetInt("Home_HouseColorIRI", 4);// house blue
			PlayerPrefs.SetInt("Home_NameColorIRI", 6);	// name red
			PlayerPrefs.SetInt("Home_DoorColorIRI", 4);	// door blue
			PlayerPrefs.SetInt("Home_GroundColorIRI", 4);// roof blue

			// Default values of the character's room
			PlayerPrefs.SetInt("Room_BookIRI", 1);		// books unlocked
			// The room group has eight parts, and Carpet and Ground appear here as well as under
			// Home. The Room_ and Home_ prefixes keep their keys apart, so the values can differ:
			// both carpets start at choice 4, but the room ground color is 3 against the home
			// ground's 4.
			PlayerPrefs.SetInt("Room_CarpetIRI", 1);	// carpet unlocked
			PlayerPrefs.SetInt("Room_KitchenIRI", 1);	// kitchen unlocked
			PlayerPrefs.SetInt("Room_TvIRI", 1);		// tv unlocked
			PlayerPrefs.SetInt("Room_WallIRI", 1);		// wall unlocked
			PlayerPrefs.SetInt("Room_LightIRI", 1);		// light unlocked
			PlayerPrefs.SetInt("Room_WindowIRI", 1);	// window unlocked
			PlayerPrefs.SetInt("Room_GroundIRI", 1);	// ground unlocked
			// Room choices range from 3 to 17, and the kitchen's 17 is the largest Init number
			// written anywhere in this block. Room colors are all 2 or 3.
			PlayerPrefs.SetInt("Room_BookInitIRI", 3);	// books yellow
			PlayerPrefs.SetInt("Room_CarpetInitIRI", 4);// carpet blue
			PlayerPrefs.SetInt("Room_KitchenInitIRI", 17);// kitchen purple
			PlayerPrefs.SetInt("Room_TvInitIRI", 3);	// tv yellow
			PlayerPrefs.SetInt("Room_WallInitIRI", 3);	// wall yellow
			PlayerPrefs.SetInt("Room_LightInitIRI", 3);	// light yellow
			PlayerPrefs.SetInt("Room_WindowInitIRI", 4);// window blue
			PlayerPrefs.SetInt("Room_GroundInitIRI", 4);// ground blue
			PlayerPrefs.SetInt("Room_BookColorIRI", 2);	// books white
			PlayerPrefs.SetInt("Room_CarpetColorIRI", 3);// carpet light-blue
			PlayerPrefs.SetInt("Room_KitchenColorIRI", 2);// kitchen white
			PlayerPrefs.SetInt("Room_TvColorIRI", 2);	// tv white
			PlayerPrefs.SetInt("Room_WallColorIRI", 2);	// wall white
			PlayerPrefs.SetInt("Room_LightColorIRI", 2);// light white
			PlayerPrefs.SetInt("Room_WindowColorIRI", 3);// window light-blue
			PlayerPrefs.SetInt("Room_GroundColorIRI", 3);// ground light-blue

			// Locked values of the character's clothes
			PlayerPrefs.SetInt("Clothes_Antenna1IRI", 1);
			// Per-item keys follow the pattern Clothes_<Part><n>IRI, with n counted from 1. Going
			// by the heading above, 1 marks an item as open and 0 as locked. Antenna runs from 1
			// to 43, with items 1 to 7 set to 1.
			PlayerPrefs.SetInt("Clothes_Antenna2IRI", 1);
			PlayerPrefs.SetInt("Clothes_Antenna3IRI", 1);
			PlayerPrefs.SetInt("Clothes_Antenna4IRI", 1);
			PlayerPrefs.SetInt("Clothes_Antenna5IRI", 1);
			PlayerPrefs.SetInt("Clothes_Antenna6IRI", 1);
			PlayerPrefs.SetInt("Clothes_Antenna7IRI", 1);
			// From item 8 onward every antenna entry is 0. A read for a number past 43 gets
			// GetInt's default, which is 0 unless the caller passes another value, so it looks the
			// same as a locked item.
			PlayerPrefs.SetInt("Clothes_Antenna8IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna9IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna10IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna11IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna12IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna13IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna14IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna15IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna16IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna17IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna18IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna19IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna20IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna21IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna22IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna23IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna24IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna25IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna26IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna27IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna28IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna29IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna30IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna31IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna32IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna33IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna34IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna35IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna36IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna37IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna38IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna39IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna40IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna41IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna42IRI", 0);
			PlayerPrefs.SetInt("Clothes_Antenna43IRI", 0);

			// Beard, clothes, horn, lashes, neck and wings all share the antenna layout: 43 items,
			// items 1 to 7 set to 1 and the rest set to 0.
			PlayerPrefs.SetInt("Clothes_Beard1IRI", 1);
			PlayerPrefs.SetInt("Clothes_Beard2IRI", 1);
			PlayerPrefs.SetInt("Clothes_Beard3IRI", 1);
			PlayerPrefs.SetInt("Clothes_Beard4IRI", 1);
			PlayerPrefs.SetInt("Clothes_Beard5IRI", 1);
			PlayerPrefs.SetInt("Clothes_Beard6IRI", 1);
			PlayerPrefs.SetInt("Clothes_Beard7IRI", 1);
			PlayerPrefs.SetInt("Clothes_Beard8IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard9IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard10IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard11IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard12IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard13IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard14IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard15IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard16IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard17IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard18IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard19IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard20IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard21IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard22IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard23IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard24IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard25IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard26IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard27IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard28IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard29IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard30IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard31IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard32IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard33IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard34IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard35IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard36IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard37IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard38IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard39IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard40IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard41IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard42IRI", 0);
			PlayerPrefs.SetInt("Clothes_Beard43IRI", 0);

			// The part named Clothes sits inside the Clothes_ prefix, so its keys read like
			// Clothes_Clothes7IRI; readers have to build the name with the word twice.
			PlayerPrefs.SetInt("Clothes_Clothes1IRI", 1);
			PlayerPrefs.SetInt("Clothes_Clothes2IRI", 1);
			PlayerPrefs.SetInt("Clothes_Clothes3IRI", 1);
			PlayerPrefs.SetInt("Clothes_Clothes4IRI", 1);
			PlayerPrefs.SetInt("Clothes_Clothes5IRI", 1);
			PlayerPrefs.SetInt("Clothes_Clothes6IRI", 1);
			PlayerPrefs.SetInt("Clothes_Clothes7IRI", 1);
			PlayerPrefs.SetInt("Clothes_Clothes8IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes9IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes10IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes11IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes12IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes13IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes14IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes15IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes16IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes17IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes18IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes19IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes20IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes21IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes22IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes23IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes24IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes25IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes26IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes27IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes28IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes29IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes30IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes31IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes32IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes33IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes34IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes35IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes36IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes37IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes38IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes39IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes40IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes41IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes42IRI", 0);
			PlayerPrefs.SetInt("Clothes_Clothes43IRI", 0);

			// Ears break the pattern: of 36 items only item 4 is 1, which matches the ear Init
			// choice of 4 set above. Items 1 to 3 start at 0 here, unlike every other part except
			// skin and eyes.
			PlayerPrefs.SetInt("Clothes_Ear1IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear2IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear3IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear4IRI", 1);
			PlayerPrefs.SetInt("Clothes_Ear5IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear6IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear7IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear8IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear9IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear10IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear11IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear12IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear13IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear14IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear15IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear16IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear17IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear18IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear19IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear20IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear21IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear22IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear23IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear24IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear25IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear26IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear27IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear28IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear29IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear30IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear31IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear32IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear33IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear34IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear35IRI", 0);
			PlayerPrefs.SetInt("Clothes_Ear36IRI", 0);

			// Glasses and tatoo each have 36 items, still with items 1 to 7 set to 1 and the rest
			// set to 0.
			PlayerPrefs.SetInt("Clothes_Glasses1IRI", 1);
			PlayerPrefs.SetInt("Clothes_Glasses2IRI", 1);
			PlayerPrefs.SetInt("Clothes_Glasses3IRI", 1);
			PlayerPrefs.SetInt("Clothes_Glasses4IRI", 1);
			PlayerPrefs.SetInt("Clothes_Glasses5IRI", 1);
			PlayerPrefs.SetInt("Clothes_Glasses6IRI", 1);
			PlayerPrefs.SetInt("Clothes_Glasses7IRI", 1);
			PlayerPrefs.SetInt("Clothes_Glasses8IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses9IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses10IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses11IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses12IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses13IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses14IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses15IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses16IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses17IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses18IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses19IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses20IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses21IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses22IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses23IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses24IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses25IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses26IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses27IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses28IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses29IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses30IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses31IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses32IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses33IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses34IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses35IRI", 0);
			PlayerPrefs.SetInt("Clothes_Glasses36IRI", 0);

			// Hat has the longest list, 50 items, again with only the first seven set to 1. A
			// fresh store gets keys only for the numbers written here, so an item added later
			// reads as 0 until some code sets it.
			PlayerPrefs.SetInt("Clothes_Hat1IRI", 1);
			PlayerPrefs.SetInt("Clothes_Hat2IRI", 1);
			PlayerPrefs.SetInt("Clothes_Hat3IRI", 1);
			PlayerPrefs.SetInt("Clothes_Hat4IRI", 1);
			PlayerPrefs.SetInt("Clothes_Hat5IRI", 1);
			PlayerPrefs.SetInt("Clothes_Hat6IRI", 1);
			PlayerPrefs.SetInt("Clothes_Hat7IRI", 1);
			PlayerPrefs.SetInt("Clothes_Hat8IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat9IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat10IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat11IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat12IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat13IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat14IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat15IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat16IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat17IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat18IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat19IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat20IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat21IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat22IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat23IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat24IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat25IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat26IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat27IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat28IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat29IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat30IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat31IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat32IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat33IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat34IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat35IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat36IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat37IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat38IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat39IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat40IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat41IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat42IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat43IRI", 0);
			// Items 44 to 50 exist only for hats; no other part writes a number above 43.
			PlayerPrefs.SetInt("Clothes_Hat44IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat45IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat46IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat47IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat48IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat49IRI", 0);
			PlayerPrefs.SetInt("Clothes_Hat50IRI", 0);

			PlayerPrefs.SetInt("Clothes_Horn1IRI", 1);
			PlayerPrefs.SetInt("Clothes_Horn2IRI", 1);
			PlayerPrefs.SetInt("Clothes_Horn3IRI", 1);
			PlayerPrefs.SetInt("Clothes_Horn4IRI", 1);
			PlayerPrefs.SetInt("Clothes_Horn5IRI", 1);
			PlayerPrefs.SetInt("Clothes_Horn6IRI", 1);
			PlayerPrefs.SetInt("Clothes_Horn7IRI", 1);
			// As with every part that starts with seven open items, horn's Init choice of 1 is
			// among them, so the starting choice is always an open item for these parts.
			PlayerPrefs.SetInt("Clothes_Horn8IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn9IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn10IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn11IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn12IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn13IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn14IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn15IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn16IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn17IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn18IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn19IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn20IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn21IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn22IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn23IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn24IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn25IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn26IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn27IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn28IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn29IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn30IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn31IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn32IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn33IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn34IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn35IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn36IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn37IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn38IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn39IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn40IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn41IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn42IRI", 0);
			PlayerPrefs.SetInt("Clothes_Horn43IRI", 0);

			PlayerPrefs.SetInt("Clothes_Lashes1IRI", 1);
			PlayerPrefs.SetInt("Clothes_Lashes2IRI", 1);
			PlayerPrefs.SetInt("Clothes_Lashes3IRI", 1);
			PlayerPrefs.SetInt("Clothes_Lashes4IRI", 1);
			PlayerPrefs.SetInt("Clothes_Lashes5IRI", 1);
			PlayerPrefs.SetInt("Clothes_Lashes6IRI", 1);
			PlayerPrefs.SetInt("Clothes_Lashes7IRI", 1);
			PlayerPrefs.SetInt("Clothes_Lashes8IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes9IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes10IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes11IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes12IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes13IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes14IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes15IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes16IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes17IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes18IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes19IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes20IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes21IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes22IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes23IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes24IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes25IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes26IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes27IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes28IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes29IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes30IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes31IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes32IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes33IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes34IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes35IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes36IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes37IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes38IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes39IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes40IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes41IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes42IRI", 0);
			PlayerPrefs.SetInt("Clothes_Lashes43IRI", 0);

			// Neck follows the same 43-item layout, so its numbering stops at Clothes_Neck43IRI,
			// just like antenna, beard and the others.
			PlayerPrefs.SetInt("Clothes_Neck1IRI", 1);
			PlayerPrefs.SetInt("Clothes_Neck2IRI", 1);
			PlayerPrefs.SetInt("Clothes_Neck3IRI", 1);
			PlayerPrefs.SetInt("Clothes_Neck4IRI", 1);
			PlayerPrefs.SetInt("Clothes_Neck5IRI", 1);
			PlayerPrefs.SetInt("Clothes_Neck6IRI", 1);
			PlayerPrefs.SetInt("Clothes_Neck7IRI", 1);
			PlayerPrefs.SetInt("Clothes_Neck8IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck9IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck10IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck11IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck12IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck13IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck14IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck15IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck16IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck17IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck18IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck19IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck20IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck21IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck22IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck23IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck24IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck25IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck26IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck27IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck28IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck29IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck30IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck31IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck32IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck33IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck34IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck35IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck36IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck37IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck38IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck39IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck40IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck41IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck42IRI", 0);
			PlayerPrefs.SetInt("Clothes_Neck43IRI", 0);

			// Wings is the last of the 43-item parts, with items 1 to 7 set to 1 and its Init
			// choice of 1 among them.
			PlayerPrefs.SetInt("Clothes_Wings1IRI", 1);
			PlayerPrefs.SetInt("Clothes_Wings2IRI", 1);
			PlayerPrefs.SetInt("Clothes_Wings3IRI", 1);
			PlayerPrefs.SetInt("Clothes_Wings4IRI", 1);
			PlayerPrefs.SetInt("Clothes_Wings5IRI", 1);
			PlayerPrefs.SetInt("Clothes_Wings6IRI", 1);
			PlayerPrefs.SetInt("Clothes_Wings7IRI", 1);
			PlayerPrefs.SetInt("Clothes_Wings8IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings9IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings10IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings11IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings12IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings13IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings14IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings15IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings16IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings17IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings18IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings19IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings20IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings21IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings22IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings23IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings24IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings25IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings26IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings27IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings28IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings29IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings30IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings31IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings32IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings33IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings34IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings35IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings36IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings37IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings38IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings39IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings40IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings41IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings42IRI", 0);
			PlayerPrefs.SetInt("Clothes_Wings43IRI", 0);

			// Tatoo is the second 36-item part after glasses, again with items 1 to 7 set to 1 and
			// 8 to 36 set to 0, and its Init choice of 1 among the open items.
			PlayerPrefs.SetInt("Clothes_Tatoo1IRI", 1);
			PlayerPrefs.SetInt("Clothes_Tatoo2IRI", 1);
			PlayerPrefs.SetInt("Clothes_Tatoo3IRI", 1);
			PlayerPrefs.SetInt("Clothes_Tatoo4IRI", 1);
			PlayerPrefs.SetInt("Clothes_Tatoo5IRI", 1);
			PlayerPrefs.SetInt("Clothes_Tatoo6IRI", 1);
			PlayerPrefs.SetInt("Clothes_Tatoo7IRI", 1);
			PlayerPrefs.SetInt("Clothes_Tatoo8IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo9IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo10IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo11IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo12IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo13IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo14IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo15IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo16IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo17IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo18IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo19IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo20IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo21IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo22IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo23IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo24IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo25IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo26IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo27IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo28IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo29IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo30IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo31IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo32IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo33IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo34IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo35IRI", 0);
			PlayerPrefs.SetInt("Clothes_Tatoo36IRI", 0);

			// Skin colors have only seven entries, with items 1 and 4 unlocked; 4 is the selected
			// skin type above.
			PlayerPrefs.SetInt("Clothes_Color1IRI", 1);
			PlayerPrefs.SetInt("Clothes_Color2IRI", 0);
			PlayerPrefs.SetInt("Clothes_Color3IRI", 0);
			PlayerPrefs.SetInt("Clothes_Color4IRI", 1);
			PlayerPrefs.SetInt("Clothes_Color5IRI", 0);
			PlayerPrefs.SetInt("Clothes_Color6IRI", 0);
			PlayerPrefs.SetInt("Clothes_Color7IRI", 0);

			// Eyes have 29 items, with only item 1 set to 1, the same item the eyes Init choice
			// selects. The other 28 start at 0.
			PlayerPrefs.SetInt("Clothes_Eyes1IRI", 1);
			PlayerPrefs.SetInt("Clothes_Eyes2IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes3IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes4IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes5IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes6IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes7IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes8IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes9IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes10IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes11IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes12IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes13IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes14IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes15IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes16IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes17IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes18IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes19IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes20IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes21IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes22IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes23IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes24IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes25IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes26IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes27IRI", 0);
			PlayerPrefs.SetInt("Clothes_Eyes28IRI", 0);
			// This is the last default written in the block. A key added to the starting state has
			// to be written inside this block, and players whose FirstLaunchIRI is already 1 never
			// get it from here.
			PlayerPrefs.SetInt("Clothes_Eyes29IRI", 0);
		}
	}
}
