/*
 * Sets up the game's saved PlayerPrefs state when this component wakes, in two separate one-shot
 * stages, each guarded by its own stored flag. The first stage runs only while FirstLaunch holds
 * exactly 1. It shows the intro children when no user name is stored, resizes two int arrays on
 * sibling components to match their companion arrays, hands them to PlayerPrefsX, and then moves
 * FirstLaunch to 2. The second stage runs while FirstLaunchLAB reads 0, which includes a store
 * where that key was never written. It writes a complete starting profile: bars, level, worn items
 * with their Init and Color values, home and room furnishings, and per-item unlock flags. Both
 * stages run inside Awake, so they finish before Start runs on objects loaded with the scene.
 */
using UnityEngine;

/// <summary>
/// Must sit on the same GameObject as a Mini_Games and a Daily_Challenge component, because Awake
/// fetches both with GetComponent and reaches into their arrays straight away.
/// </summary>
public class Set_PlayerPrefs_LAB : MonoBehaviour {

    /// <summary>
    /// Filled from this GameObject in Awake; only its dirtInit and dirt arrays are touched here,
    /// and dirtInit is resized to dirt's length before it is stored.
    /// </summary>
    private Mini_Games miniGames;
    /// <summary>
    /// Filled from this GameObject in Awake; its stickerLock array is resized to the length of
    /// sticker and stored under the key Stickers.
    /// </summary>
    private Daily_Challenge stickers;
    
   /// <summary>
   /// The two if blocks do not depend on each other's result. Either, both or neither may run on a
   /// given launch, depending only on the stored values of FirstLaunch and FirstLaunchLAB at that
   /// moment.
   /// </summary>
   void  Awake (){
   		// Only the exact value 1 enters this block. An absent key reads as 0 and a value of 2,
   		// which this block writes at its end, also skips it. So each time the stored value is 1,
   		// the block runs once and then stops running.
   		if (PlayerPrefs.GetInt("FirstLaunch") == 1)
		{
            //Activate introductory screen used to write primary player name
            if (!PlayerPrefs.HasKey("UserNameLAB"))
            {
                // GameObject.Find only sees active objects. If no active object named Intro
                // exists, it returns null, and the GetComponent call on that null throws before
                // the arrays below are resized or saved.
                Transform parent = GameObject.Find("Intro").GetComponent<Transform>();

                // Iterating a Transform visits only its direct children. Grandchildren keep their
                // own active flags, and the Intro object itself is not switched here.
                foreach (Transform child in parent)
                {
                    child.gameObject.SetActive(true);
                }
            }

            // Both lookups search only this GameObject. If either component is missing, the field
            // stays null and the Array.Resize call below throws on the dereference.
            miniGames = GetComponent<Mini_Games>();
            stickers = GetComponent<Daily_Challenge>();
            
            //Resize variables for set new char size
            System.Array.Resize(ref miniGames.dirtInit, miniGames.dirt.Length);
            // Array.Resize replaces the array with a new one of the requested length and copies
            // what fits. For example, a stickerLock of {1,1,0} resized to a sticker length of 5
            // becomes {1,1,0,0,0}, and resized to 2 it becomes {1,1}. A null array simply becomes
            // a new zero-filled one. The dirtInit line above follows the same rule against dirt's
            // length.
            System.Array.Resize(ref stickers.stickerLock, stickers.sticker.Length);

            //Set new variables for new Char
            PlayerPrefsX.SetIntArray("DirtInitLAB",miniGames.dirtInit);
            // Saving after the resize means the stored DirtInitLAB and Stickers arrays have the
            // same lengths as dirt and sticker at this moment. Any new slots go out as 0.
            PlayerPrefsX.SetIntArray("Stickers", stickers.stickerLock);

            // Moving the flag to 2 rather than back to 0 keeps this block from running again, and
            // FirstLaunchLAB is a separate key, so this does not affect the block below.
            PlayerPrefs.SetInt("FirstLaunch", 2);

        }

        // PlayerPrefs.GetInt returns 0 for a key that was never set, so a fresh store enters here.
        // Once the flag is 1, later launches skip this block and keep the player's progress.
        // Deleting the key or writing 0 to it would overwrite every value below with these
        // defaults.
        if(PlayerPrefs.GetInt("FirstLaunchLAB") == 0)
		{
			// The flag is written before the defaults, inside the same block, so every later Awake
			// call sees it as already done.
			PlayerPrefs.SetInt("FirstLaunchLAB",1);
			
			// The stored time difference starts at zero, paired with the current time recorded
			// just below.
			PlayerPrefs.SetFloat("TimeDiffLAB",0);
			// PlayerPrefs has no setter for long or DateTime, so the 64-bit value from ToBinary is
			// kept as a decimal string. It can be turned back into the same DateTime with
			// long.Parse followed by DateTime.FromBinary.
			PlayerPrefs.SetString("sysStringLAB",System.DateTime.Now.ToBinary().ToString());
			
			// The grow value starts at 1.0. Of the bars, joy also starts at 1.0, while food,
			// energy and life all start lower at 0.8.
			PlayerPrefs.SetFloat("GrowLAB",1.0f);
			PlayerPrefs.SetFloat("BarJoyLAB",1.0f);
			PlayerPrefs.SetFloat("BarFoodLAB",0.8f);
			PlayerPrefs.SetFloat("BarEnergyLAB",0.8f);
			PlayerPrefs.SetFloat("BarLifeLAB",0.8f);
			// BarLevelLAB is an int starting at 0, unlike the float bars above, while LevelLAB
			// below starts at 1.
			PlayerPrefs.SetInt("BarLevelLAB",0);
			
			// The profile starts at level 1 and not asleep.
			PlayerPrefs.SetInt("LevelLAB",1);
			PlayerPrefs.SetInt("IsSleepingLAB",0);
			// Each of the three Poo slots has its own key, and all three start at 0, as does the
			// gift flag.
			PlayerPrefs.SetInt("Poo01LAB",0);
			PlayerPrefs.SetInt("Poo02LAB",0);
			PlayerPrefs.SetInt("Poo03LAB",0);
			PlayerPrefs.SetInt("GiftLAB",0);
			
			// These thirteen keys, one per clothing category, all start at 1. The categories are
			// the same thirteen that get numbered unlock keys further down.
			PlayerPrefs.SetInt("Clothes_TatooLAB",1);
			PlayerPrefs.SetInt("Clothes_ColorLAB",1);
			PlayerPrefs.SetInt("Clothes_AntennaLAB",1);
			PlayerPrefs.SetInt("Clothes_BeardLAB",1);
			PlayerPrefs.SetInt("Clothes_ClothesLAB",1);
			PlayerPrefs.SetInt("Clothes_EarLAB",1);
			PlayerPrefs.SetInt("Clothes_EyesLAB",1);
			PlayerPrefs.SetInt("Clothes_GlassesLAB",1);
			PlayerPrefs.SetInt("Clothes_HatLAB",1);
			PlayerPrefs.SetInt("Clothes_HornLAB",1);
			PlayerPrefs.SetInt("Clothes_LashesLAB",1);
			PlayerPrefs.SetInt("Clothes_NeckLAB",1);
			PlayerPrefs.SetInt("Clothes_WingsLAB",1);
	
			// Color and Ear start at 4 and the other eleven categories start at 1. In every
			// category, the item numbered here is one whose numbered unlock key below is set to 1.
			// For example, Clothes_Ear4LAB is the only Ear item set to 1.
			PlayerPrefs.SetInt("Clothes_TatooInitLAB",1);
			PlayerPrefs.SetInt("Clothes_ColorInitLAB",4);
			PlayerPrefs.SetInt("Clothes_AntennaInitLAB",1);
			PlayerPrefs.SetInt("Clothes_BeardInitLAB",1);
			PlayerPrefs.SetInt("Clothes_ClothesInitLAB",1);
			PlayerPrefs.SetInt("Clothes_EarInitLAB",4);
			PlayerPrefs.SetInt("Clothes_EyesInitLAB",1);
			PlayerPrefs.SetInt("Clothes_GlassesInitLAB",1);
			PlayerPrefs.SetInt("Clothes_HatInitLAB",1);
			PlayerPrefs.SetInt("Clothes_HornInitLAB",1);
			PlayerPrefs.SetInt("Clothes_LashesInitLAB",1);
			PlayerPrefs.SetInt("Clothes_NeckInitLAB",1);
			PlayerPrefs.SetInt("Clothes_WingsInitLAB",1);
			
			// In all thirteen categories, this value is the matching Init value minus one. For
			// example, Color has Init 4 and Color 3, Ear has 4 and 3, and Tatoo has 1 and 0.
			PlayerPrefs.SetInt("Clothes_TatooColorLAB",0);
			PlayerPrefs.SetInt("Clothes_ColorColorLAB",3);
			PlayerPrefs.SetInt("Clothes_AntennaColorLAB",0);
			PlayerPrefs.SetInt("Clothes_BeardColorLAB",0);
			PlayerPrefs.SetInt("Clothes_ClothesColorLAB",0);
			PlayerPrefs.SetInt("Clothes_EarColorLAB",3);
			PlayerPrefs.SetInt("Clothes_EyesColorLAB",0);
			PlayerPrefs.SetInt("Clothes_GlassesColorLAB",0);
			PlayerPrefs.SetInt("Clothes_HatColorLAB",0);
			PlayerPrefs.SetInt("Clothes_HornColorLAB",0);
			PlayerPrefs.SetInt("Clothes_LashesColorLAB",0);
			PlayerPrefs.SetInt("Clothes_NeckColorLAB",0);
			PlayerPrefs.SetInt("Clothes_WingsColorLAB",0);
			
			// All nine home slots start at 1, mirroring how the clothing categories are laid out.
			PlayerPrefs.SetInt("Home_BgLAB",1);
			PlayerPrefs.SetInt("Home_BellLAB",1);
			PlayerPrefs.SetInt("Home_BarrierLAB",1);
			PlayerPrefs.SetInt("Home_BoxLAB",1);
			PlayerPrefs.SetInt("Home_CarpetLAB",1);
			PlayerPrefs.SetInt("Home_HouseLAB",1);
			PlayerPrefs.SetInt("Home_NameLAB",1);
			PlayerPrefs.SetInt("Home_DoorLAB",1);
			PlayerPrefs.SetInt("Home_GroundLAB",1);
			
			// Unlike the clothing Init values, these vary by slot, from 3 for Box up to 7 for Bell
			// and Name.
			PlayerPrefs.SetInt("Home_BgInitLAB",5);
			PlayerPrefs.SetInt("Home_BellInitLAB",7);
			PlayerPrefs.SetInt("Home_BarrierInitLAB",5);
			PlayerPrefs.SetInt("Home_BoxInitLAB",3);
			PlayerPrefs.SetInt("Home_CarpetInitLAB",4);
			PlayerPrefs.SetInt("Home_HouseInitLAB",5);
			PlayerPrefs.SetInt("Home_NameInitLAB",7);
			PlayerPrefs.SetInt("Home_DoorInitLAB",5);
			PlayerPrefs.SetInt("Home_GroundInitLAB",5);
			
			// Each home Color value is its Init value minus one. For example, Bg is 5 and 4, Bell
			// is 7 and 6, and Box is 3 and 2.
			PlayerPrefs.SetInt("Home_BgColorLAB",4);
			PlayerPrefs.SetInt("Home_BellColorLAB",6);
			PlayerPrefs.SetInt("Home_BarrierColorLAB",4);
			PlayerPrefs.SetInt("Home_BoxColorLAB",2);
			PlayerPrefs.SetInt("Home_CarpetColorLAB",3);
			PlayerPrefs.SetInt("Home_HouseColorLAB",4);
			PlayerPrefs.SetInt("Home_NameColorLAB",6);
			PlayerPrefs.SetInt("Home_DoorColorLAB",4);
			PlayerPrefs.SetInt("Home_GroundColorLAB",4);
			
			// All eight room slots start at 1.
			PlayerPrefs.SetInt("Room_BookLAB",1);
			PlayerPrefs.SetInt("Room_CarpetLAB",1);
			PlayerPrefs.SetInt("Room_KitchenLAB",1);
			PlayerPrefs.SetInt("Room_TvLAB",1);
			PlayerPrefs.SetInt("Room_WallLAB",1);
			PlayerPrefs.SetInt("Room_LightLAB",1);
			PlayerPrefs.SetInt("Room_WindowLAB",1);
			PlayerPrefs.SetInt("Room_GroundLAB",1);
			
			// Kitchen starts at 17, far above the other room slots, which range from 3 to 4.
			PlayerPrefs.SetInt("Room_BookInitLAB",3);
			PlayerPrefs.SetInt("Room_CarpetInitLAB",4);
			PlayerPrefs.SetInt("Room_KitchenInitLAB",17);
			PlayerPrefs.SetInt("Room_TvInitLAB",3);
			PlayerPrefs.SetInt("Room_WallInitLAB",3);
			PlayerPrefs.SetInt("Room_LightInitLAB",3);
			PlayerPrefs.SetInt("Room_WindowInitLAB",4);
			PlayerPrefs.SetInt("Room_GroundInitLAB",4);
			
			// For Book, Carpet, Tv, Wall, Light, Window and Ground, the Color value is Init minus
			// one, for example Book 3 and 2. Kitchen pairs 17 with 2.
			PlayerPrefs.SetInt("Room_BookColorLAB",2);
			PlayerPrefs.SetInt("Room_CarpetColorLAB",3);
			PlayerPrefs.SetInt("Room_KitchenColorLAB",2);
			PlayerPrefs.SetInt("Room_TvColorLAB",2);
			PlayerPrefs.SetInt("Room_WallColorLAB",2);
			PlayerPrefs.SetInt("Room_LightColorLAB",2);
			PlayerPrefs.SetInt("Room_WindowColorLAB",3);
			PlayerPrefs.SetInt("Room_GroundColorLAB",3);
		
			// Per-item unlock flags follow. The item number sits between the category name and the
			// LAB suffix, 1 means unlocked and 0 means locked. Antenna has 43 keys, numbered 1 to
			// 43. Any number outside a category's written range has no key, so GetInt returns the
			// default 0 for it.
			PlayerPrefs.SetInt("Clothes_Antenna1LAB",1);
			PlayerPrefs.SetInt("Clothes_Antenna2LAB",1);
			PlayerPrefs.SetInt("Clothes_Antenna3LAB",1);
			PlayerPrefs.SetInt("Clothes_Antenna4LAB",1);
			PlayerPrefs.SetInt("Clothes_Antenna5LAB",1);
			PlayerPrefs.SetInt("Clothes_Antenna6LAB",1);
			PlayerPrefs.SetInt("Clothes_Antenna7LAB",1);
			// From item 8 onward, every Antenna key starts at 0, so seven of the 43 Antenna items
			// start unlocked.
			PlayerPrefs.SetInt("Clothes_Antenna8LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna9LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna10LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna11LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna12LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna13LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna14LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna15LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna16LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna17LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna18LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna19LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna20LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna21LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna22LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna23LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna24LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna25LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna26LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna27LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna28LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna29LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna30LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna31LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna32LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna33LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna34LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna35LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna36LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna37LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna38LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna39LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna40LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna41LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna42LAB",0);
			PlayerPrefs.SetInt("Clothes_Antenna43LAB",0);
		
			// Beard uses the same layout as Antenna: 43 keys, with items 1 to 7 set to 1.
			PlayerPrefs.SetInt("Clothes_Beard1LAB",1);
			PlayerPrefs.SetInt("Clothes_Beard2LAB",1);
			PlayerPrefs.SetInt("Clothes_Beard3LAB",1);
			PlayerPrefs.SetInt("Clothes_Beard4LAB",1);
			PlayerPrefs.SetInt("Clothes_Beard5LAB",1);
			PlayerPrefs.SetInt("Clothes_Beard6LAB",1);
			PlayerPrefs.SetInt("Clothes_Beard7LAB",1);
			// Beard items 8 to 43 start locked.
			PlayerPrefs.SetInt("Clothes_Beard8LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard9LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard10LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard11LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard12LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard13LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard14LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard15LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard16LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard17LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard18LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard19LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard20LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard21LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard22LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard23LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard24LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard25LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard26LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard27LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard28LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard29LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard30LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard31LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard32LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard33LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard34LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard35LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard36LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard37LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard38LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard39LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard40LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard41LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard42LAB",0);
			PlayerPrefs.SetInt("Clothes_Beard43LAB",0);
		
			// Clothes also has 43 keys, with items 1 to 7 unlocked.
			PlayerPrefs.SetInt("Clothes_Clothes1LAB",1);
			PlayerPrefs.SetInt("Clothes_Clothes2LAB",1);
			PlayerPrefs.SetInt("Clothes_Clothes3LAB",1);
			PlayerPrefs.SetInt("Clothes_Clothes4LAB",1);
			PlayerPrefs.SetInt("Clothes_Clothes5LAB",1);
			PlayerPrefs.SetInt("Clothes_Clothes6LAB",1);
			PlayerPrefs.SetInt("Clothes_Clothes7LAB",1);
			// Clothes items 8 to 43 start locked.
			PlayerPrefs.SetInt("Clothes_Clothes8LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes9LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes10LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes11LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes12LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes13LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes14LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes15LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes16LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes17LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes18LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes19LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes20LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes21LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes22LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes23LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes24LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes25LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes26LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes27LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes28LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes29LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes30LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes31LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes32LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes33LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes34LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes35LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes36LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes37LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes38LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes39LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes40LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes41LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes42LAB",0);
			PlayerPrefs.SetInt("Clothes_Clothes43LAB",0);
		
			// Ear has only 36 keys and a single unlocked item, number 4. This matches
			// Clothes_EarInitLAB being 4 rather than the 1 that most categories use.
			PlayerPrefs.SetInt("Clothes_Ear1LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear2LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear3LAB",0);
			// This is the only Ear flag set to 1. Items 1 to 3 and 5 to 36 start locked.
			PlayerPrefs.SetInt("Clothes_Ear4LAB",1);
			PlayerPrefs.SetInt("Clothes_Ear5LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear6LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear7LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear8LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear9LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear10LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear11LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear12LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear13LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear14LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear15LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear16LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear17LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear18LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear19LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear20LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear21LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear22LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear23LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear24LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear25LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear26LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear27LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear28LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear29LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear30LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear31LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear32LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear33LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear34LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear35LAB",0);
			PlayerPrefs.SetInt("Clothes_Ear36LAB",0);
		
			// Glasses has 36 keys, the same count as Ear and Tatoo, with items 1 to 7 unlocked.
			PlayerPrefs.SetInt("Clothes_Glasses1LAB",1);
			PlayerPrefs.SetInt("Clothes_Glasses2LAB",1);
			PlayerPrefs.SetInt("Clothes_Glasses3LAB",1);
			PlayerPrefs.SetInt("Clothes_Glasses4LAB",1);
			PlayerPrefs.SetInt("Clothes_Glasses5LAB",1);
			PlayerPrefs.SetInt("Clothes_Glasses6LAB",1);
			PlayerPrefs.SetInt("Clothes_Glasses7LAB",1);
			// Glasses items 8 to 36 start locked.
			PlayerPrefs.SetInt("Clothes_Glasses8LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses9LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses10LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses11LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses12LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses13LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses14LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses15LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses16LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses17LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses18LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses19LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses20LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses21LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses22LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses23LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses24LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses25LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses26LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses27LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses28LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses29LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses30LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses31LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses32LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses33LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses34LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses35LAB",0);
			PlayerPrefs.SetInt("Clothes_Glasses36LAB",0);
	
			// Hat has the largest range, 50 keys, with only items 1 to 7 unlocked.
			PlayerPrefs.SetInt("Clothes_Hat1LAB",1);
			PlayerPrefs.SetInt("Clothes_Hat2LAB",1);
			PlayerPrefs.SetInt("Clothes_Hat3LAB",1);
			PlayerPrefs.SetInt("Clothes_Hat4LAB",1);
			PlayerPrefs.SetInt("Clothes_Hat5LAB",1);
			PlayerPrefs.SetInt("Clothes_Hat6LAB",1);
			PlayerPrefs.SetInt("Clothes_Hat7LAB",1);
			// Hat items 8 to 50 start locked.
			PlayerPrefs.SetInt("Clothes_Hat8LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat9LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat10LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat11LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat12LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat13LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat14LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat15LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat16LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat17LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat18LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat19LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat20LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat21LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat22LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat23LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat24LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat25LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat26LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat27LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat28LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat29LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat30LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat31LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat32LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat33LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat34LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat35LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat36LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat37LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat38LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat39LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat40LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat41LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat42LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat43LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat44LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat45LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat46LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat47LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat48LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat49LAB",0);
			PlayerPrefs.SetInt("Clothes_Hat50LAB",0);

			// Horn has 43 keys, with items 1 to 7 unlocked.
			PlayerPrefs.SetInt("Clothes_Horn1LAB",1);
			PlayerPrefs.SetInt("Clothes_Horn2LAB",1);
			PlayerPrefs.SetInt("Clothes_Horn3LAB",1);
			PlayerPrefs.SetInt("Clothes_Horn4LAB",1);
			PlayerPrefs.SetInt("Clothes_Horn5LAB",1);
			PlayerPrefs.SetInt("Clothes_Horn6LAB",1);
			PlayerPrefs.SetInt("Clothes_Horn7LAB",1);
			// Horn items 8 to 43 start locked.
			PlayerPrefs.SetInt("Clothes_Horn8LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn9LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn10LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn11LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn12LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn13LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn14LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn15LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn16LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn17LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn18LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn19LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn20LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn21LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn22LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn23LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn24LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn25LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn26LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn27LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn28LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn29LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn30LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn31LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn32LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn33LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn34LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn35LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn36LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn37LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn38LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn39LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn40LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn41LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn42LAB",0);
			PlayerPrefs.SetInt("Clothes_Horn43LAB",0);

			// Lashes has 43 keys, with items 1 to 7 unlocked.
			PlayerPrefs.SetInt("Clothes_Lashes1LAB",1);
			PlayerPrefs.SetInt("Clothes_Lashes2LAB",1);
			PlayerPrefs.SetInt("Clothes_Lashes3LAB",1);
			PlayerPrefs.SetInt("Clothes_Lashes4LAB",1);
			PlayerPrefs.SetInt("Clothes_Lashes5LAB",1);
			PlayerPrefs.SetInt("Clothes_Lashes6LAB",1);
			PlayerPrefs.SetInt("Clothes_Lashes7LAB",1);
			// Lashes items 8 to 43 start locked.
			PlayerPrefs.SetInt("Clothes_Lashes8LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes9LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes10LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes11LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes12LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes13LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes14LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes15LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes16LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes17LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes18LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes19LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes20LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes21LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes22LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes23LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes24LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes25LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes26LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes27LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes28LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes29LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes30LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes31LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes32LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes33LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes34LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes35LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes36LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes37LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes38LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes39LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes40LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes41LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes42LAB",0);
			PlayerPrefs.SetInt("Clothes_Lashes43LAB",0);
	
			// Neck has 43 keys, with items 1 to 7 unlocked.
			PlayerPrefs.SetInt("Clothes_Neck1LAB",1);
			PlayerPrefs.SetInt("Clothes_Neck2LAB",1);
			PlayerPrefs.SetInt("Clothes_Neck3LAB",1);
			PlayerPrefs.SetInt("Clothes_Neck4LAB",1);
			PlayerPrefs.SetInt("Clothes_Neck5LAB",1);
			PlayerPrefs.SetInt("Clothes_Neck6LAB",1);
			PlayerPrefs.SetInt("Clothes_Neck7LAB",1);
			// Neck items 8 to 43 start locked.
			PlayerPrefs.SetInt("Clothes_Neck8LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck9LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck10LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck11LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck12LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck13LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck14LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck15LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck16LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck17LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck18LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck19LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck20LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck21LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck22LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck23LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck24LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck25LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck26LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck27LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck28LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck29LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck30LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck31LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck32LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck33LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck34LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck35LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck36LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck37LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck38LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck39LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck40LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck41LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck42LAB",0);
			PlayerPrefs.SetInt("Clothes_Neck43LAB",0);
	
			// Wings has 43 keys, with items 1 to 7 unlocked.
			PlayerPrefs.SetInt("Clothes_Wings1LAB",1);
			PlayerPrefs.SetInt("Clothes_Wings2LAB",1);
			PlayerPrefs.SetInt("Clothes_Wings3LAB",1);
			PlayerPrefs.SetInt("Clothes_Wings4LAB",1);
			PlayerPrefs.SetInt("Clothes_Wings5LAB",1);
			PlayerPrefs.SetInt("Clothes_Wings6LAB",1);
			PlayerPrefs.SetInt("Clothes_Wings7LAB",1);
			// Wings items 8 to 43 start locked.
			PlayerPrefs.SetInt("Clothes_Wings8LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings9LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings10LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings11LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings12LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings13LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings14LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings15LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings16LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings17LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings18LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings19LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings20LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings21LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings22LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings23LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings24LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings25LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings26LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings27LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings28LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings29LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings30LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings31LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings32LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings33LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings34LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings35LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings36LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings37LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings38LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings39LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings40LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings41LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings42LAB",0);
			PlayerPrefs.SetInt("Clothes_Wings43LAB",0);
	
			// Tatoo has 36 keys, with items 1 to 7 unlocked.
			PlayerPrefs.SetInt("Clothes_Tatoo1LAB",1);
			PlayerPrefs.SetInt("Clothes_Tatoo2LAB",1);
			PlayerPrefs.SetInt("Clothes_Tatoo3LAB",1);
			PlayerPrefs.SetInt("Clothes_Tatoo4LAB",1);
			PlayerPrefs.SetInt("Clothes_Tatoo5LAB",1);
			PlayerPrefs.SetInt("Clothes_Tatoo6LAB",1);
			PlayerPrefs.SetInt("Clothes_Tatoo7LAB",1);
			// Tatoo items 8 to 36 start locked.
			PlayerPrefs.SetInt("Clothes_Tatoo8LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo9LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo10LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo11LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo12LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo13LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo14LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo15LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo16LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo17LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo18LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo19LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo20LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo21LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo22LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo23LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo24LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo25LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo26LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo27LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo28LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo29LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo30LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo31LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo32LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo33LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo34LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo35LAB",0);
			PlayerPrefs.SetInt("Clothes_Tatoo36LAB",0);

			// Color has items 1 and 4 unlocked, 4 being the one worn at start, and 7 keys in total.
			PlayerPrefs.SetInt("Clothes_Color1LAB",1);
			PlayerPrefs.SetInt("Clothes_Color2LAB",0);
			PlayerPrefs.SetInt("Clothes_Color3LAB",0);
			// This flag goes with Clothes_ColorInitLAB 4 and Clothes_ColorColorLAB 3 written
			// above.
			PlayerPrefs.SetInt("Clothes_Color4LAB",1);
			PlayerPrefs.SetInt("Clothes_Color5LAB",0);
			PlayerPrefs.SetInt("Clothes_Color6LAB",0);
			PlayerPrefs.SetInt("Clothes_Color7LAB",0);
		
			// Eyes has 29 keys, and only item 1 is unlocked, which matches Clothes_EyesInitLAB
			// being 1.
			PlayerPrefs.SetInt("Clothes_Eyes1LAB",1);
			// Eyes items 2 to 29 start locked.
			PlayerPrefs.SetInt("Clothes_Eyes2LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes3LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes4LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes5LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes6LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes7LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes8LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes9LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes10LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes11LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes12LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes13LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes14LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes15LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes16LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes17LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes18LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes19LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes20LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes21LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes22LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes23LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes24LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes25LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes26LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes27LAB",0);
			PlayerPrefs.SetInt("Clothes_Eyes28LAB",0);
			// This is the last default written. After it, FirstLaunchLAB is already 1, so none of
			// these values are written again on later launches.
			PlayerPrefs.SetInt("Clothes_Eyes29LAB",0);
			
		}
    }
}
