/*
 * Drives the pet room's care actions and mini-games: poo cleanup, gifts, feeding, bathing and
 * dirt, the sleep lamp, the weighing scale, teeth, speech bubbles, and the balloon, piano and
 * photo games. Start looks up scene objects by name and replays state saved in PlayerPrefs (mostly
 * under keys suffixed with Loader.dogs) against the elapsed value in TimeDiff. It then schedules
 * repeating timers for poo, pet size, dirt saving, dirt spread and teeth ticks. Button handlers
 * change need rates on Loader.besoins, pay coins, and share rewardInit as a per-session reward
 * counter capped by miniGamesReward. Update animates the scale circle and restores gravity after
 * the balloon game.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Mini_Games : MonoBehaviour
{
    private Level_Manager levelUp;
    public GameObject teeth;
    internal UISprite teethColor;
    /// <summary>
    /// Holds the configured teeth threshold. Start copies it here before reusing teethTimer as a
    /// counter of 5-second ticks.
    /// </summary>
    private int teethInit;
    internal Texture2D picture;
    public GameObject frame;
    /// <summary>
    /// Elapsed value read once in Start from "TimeDiff". It is compared against pooTimer,
    /// giftTimer, dirtyEmpty and dirtyFull.
    /// </summary>
    private float timeDiff;
    private int pooRandom;
    private int giftRandom;
    /// <summary>
    /// Set to 1 once the gift is opened, which keeps Gift() and the gift speech line off for the
    /// rest of the session.
    /// </summary>
    private int giftOpen;
    /// <summary>
    /// Index 0..4 of the mini-game button currently on screen. GamePrevious and GameNext wrap it.
    /// </summary>
    internal int gameOrder;
    private Transform gameBalloon;
    private Transform gamePlay;
    private Transform gamePiano;
    private Transform gameBall;
    private Transform gamePicture;
    public Rigidbody[] balloon;
    private ParticleSystem eat;
    private ParticleSystem joyPotion;
    private ParticleSystem lifePotion;
    private ParticleSystem energyPotion;
    private ParticleSystem foodPotion;
    private ParticleSystem levelPotion;
    internal ParticleSystem coinPotion;
    private int element;
    public GameObject[] food;
    /// <summary>
    /// Index into food of the item on display. It starts at 1, so the first FoodNext in Start hides
    /// food[1] and moves on from there.
    /// </summary>
    internal int foodOrder = 1;
    private int foodCount;
    private UILabel count;
    public Transform[] eyes;
    public Transform[] bodys;
    public UISprite[] bodySize;
    private UISprite speakBubble;
    public GameObject[] speak;
    private int foodRandom;
    private int joyRandom;
    /// <summary>
    /// Number of dirt slots that were already saved as dirty when Start ran. Above 80 the pet
    /// counts as unclean.
    /// </summary>
    internal int isDirt;
    /// <summary>
    /// 1 when clean. Start sets it to 0 when isDirt exceeds 80, and BathStop sets it back to 1 when
    /// it pays the bath reward.
    /// </summary>
    internal int isClean = 1;
    private Transform aiguille;
    private float aiguilleRot;
    public GameObject[] bonus;
    private ParticleSystem bubbles;
    public GameObject[] dirt;
    /// <summary>
    /// Per-slot dirt flags (1 = dirty), parallel to dirt and persisted as the "DirtInit" int array.
    /// </summary>
    public int[] dirtInit;
    private int dirtRandom;
    public float dirtSpeed;
    public float dirtyFull;
    public float dirtyEmpty;
    private UISprite poo01;
    private UISprite poo02;
    private UISprite poo03;
    private UISprite fly01;
    private UISprite fly02;
    private UISprite fly03;
    internal UISprite gift;
    private UILabel bonusLabel;
    private Animation poo01Vis;
    private Animation poo02Vis;
    private Animation poo03Vis;
    private Animation giftVis;
    private Animation baby;
    /// <summary>
    /// Rewards paid this session. BathStop, Lamp and ScalePress pay coins only while it is at most
    /// miniGamesReward.
    /// </summary>
    private int rewardInit;
    private Transform pet;
    private UI2DSprite lamp;
    private int oscil;
    public float sizeMax;
    public float sizeMin;
    /// <summary>
    /// Scale circle state read by Update: 1 slides the circle up, 0 slides it down, and 2 (the
    /// initial value) leaves circle and aiguille alone, because both are only looked up in
    /// ScalePress.
    /// </summary>
    private int circleUp = 2;
    private Transform circle;
    private UIPlayAnimation scaleEnd;
    public int pooTimer;
    public int giftTimer;
    public int bonusPrice;
    public float addEnergy;
    public float addJoy;
    public float substractFood;
    public int teethTimer;
    public int miniGamesReward;

    private void Start()
    {
        // Each lookup expects the named object to exist when Start runs. GameObject.Find returns
        // null for a missing or inactive object, and calling GetComponent on that null throws.
        gamePlay = GameObject.Find("Button - game").GetComponent<Transform>();
        gameBalloon = GameObject.Find("Button - balloon").GetComponent<Transform>();
        gamePiano = GameObject.Find("Button - piano").GetComponent<Transform>();
        gameBall = GameObject.Find("Button - ball").GetComponent<Transform>();
        gamePicture = GameObject.Find("Button - picture").GetComponent<Transform>();
        speakBubble = GameObject.Find("Sprite - speak Bubble").GetComponent<UISprite>();
        poo01 = GameObject.Find("Sprite - poo 01").GetComponent<UISprite>();
        poo02 = GameObject.Find("Sprite - poo 02").GetComponent<UISprite>();
        poo03 = GameObject.Find("Sprite - poo 03").GetComponent<UISprite>();
        fly01 = GameObject.Find("Sprite - fly 01").GetComponent<UISprite>();
        fly02 = GameObject.Find("Sprite - fly 02").GetComponent<UISprite>();
        fly03 = GameObject.Find("Sprite - fly 03").GetComponent<UISprite>();
        poo01Vis = GameObject.Find("Sprite - poo 01").GetComponent<Animation>();
        poo02Vis = GameObject.Find("Sprite - poo 02").GetComponent<Animation>();
        poo03Vis = GameObject.Find("Sprite - poo 03").GetComponent<Animation>();
        lamp = GameObject.Find("Sprite - lamp").GetComponent<UI2DSprite>();
        gift = GameObject.Find("Sprite - gift").GetComponent<UISprite>();
        giftVis = GameObject.Find("Sprite - gift").GetComponent<Animation>();
        baby = GameObject.Find("Grow").GetComponent<Animation>();
        eat = GameObject.Find("Food - particle").GetComponent<ParticleSystem>();
        foodPotion = GameObject.Find("PotionFood - particle").GetComponent<ParticleSystem>();
        energyPotion = GameObject.Find("PotionEnergy - particle").GetComponent<ParticleSystem>();
        joyPotion = GameObject.Find("PotionJoy - particle").GetComponent<ParticleSystem>();
        levelPotion = GameObject.Find("PotionLevel - particle").GetComponent<ParticleSystem>();
        lifePotion = GameObject.Find("PotionLife - particle").GetComponent<ParticleSystem>();
        coinPotion = GameObject.Find("PotionCoin - particle").GetComponent<ParticleSystem>();
        bubbles = GameObject.Find("Button - sponge").GetComponent<ParticleSystem>();
        count = GameObject.Find("Label - count").GetComponent<UILabel>();
        levelUp = this.GetComponent<Level_Manager>();

        timeDiff = PlayerPrefs.GetFloat("TimeDiff" + Loader.dogs);

        // Poo
        if (timeDiff > pooTimer)
        {
            // Each full pooTimer of elapsed time adds one more poo. With pooTimer 600 and timeDiff
            // 1300, Poo01 and Poo02 are set and Poo03 is not. Flags that are already set stay set.
            PlayerPrefs.SetInt("Poo01" + Loader.dogs, 1);
        }
        if (timeDiff > pooTimer * 2)
        {
            PlayerPrefs.SetInt("Poo02" + Loader.dogs, 1);
        }
        if (timeDiff > pooTimer * 3)
        {
            PlayerPrefs.SetInt("Poo03" + Loader.dogs, 1);
        }
        // Shows every saved poo, whether its flag was set just now or was left uncleaned earlier.
        if (PlayerPrefs.GetInt("Poo01" + Loader.dogs) == 1)
        {
            poo01.enabled = true;
            fly01.enabled = true;
            poo01.gameObject.GetComponent<AudioSource>().Play();
            poo01Vis.Play();
        }
        if (PlayerPrefs.GetInt("Poo02" + Loader.dogs) == 1)
        {
            poo02.enabled = true;
            fly02.enabled = true;
            poo02.gameObject.GetComponent<AudioSource>().Play();
            poo02Vis.Play();
        }
        if (PlayerPrefs.GetInt("Poo03" + Loader.dogs) == 1)
        {
            poo03.enabled = true;
            fly03.enabled = true;
            poo03.gameObject.GetComponent<AudioSource>().Play();
            poo03Vis.Play();
        }
        // Adds a random poo every pooTimer seconds while the scene runs, the first one after one
        // full interval.
        InvokeRepeating("PooVisible", pooTimer, pooTimer);

        // Lamp
        if (PlayerPrefs.GetInt("IsSleeping" + Loader.dogs) == 1)
        {
            // Restores the lamp. Lamp sees IsSleeping already at 1, so it skips the blink and the
            // low-energy reward.
            Lamp();
        }

        // Gift
        if (PlayerPrefs.GetInt("Gift" + Loader.dogs) == 1)
        {
            gift.enabled = true;
            giftVis.Play();
        }

        // Food
        element = food.Length;
        // element must be set before this call because FoodNext wraps on it. FoodNext skips
        // entries whose stored count is not positive, so at least one food entry needs a positive
        // count or the recursion never ends.
        FoodNext();
        // Resizes the pet from its food level every 5 seconds, starting after 1 second.
        InvokeRepeating("PetSize", 1f, 5f);

        // Dirt
        dirtInit = PlayerPrefsX.GetIntArray("DirtInit" + Loader.dogs);
        // Pads missing slots with 0 or drops extra ones, so dirtInit indexes line up with dirt
        // even when the saved array has a different length.
        System.Array.Resize(ref dirtInit, dirt.Length);
        // Below dirtyEmpty no dirt is shown, even if flags are saved.
        if (timeDiff > dirtyEmpty)
        {
            for (int i = 0; i < dirtInit.Length; i++)
            {
                if (dirtInit[i] == 1)
                {
                    dirt[i].SetActive(true);
                    isDirt += 1;
                }
                else if (timeDiff > dirtyFull)
                {
                    // Past dirtyFull every remaining slot becomes dirty and visible. These slots
                    // are not added to isDirt, so they do not count toward the 80 threshold this
                    // session.
                    dirtInit[i] = 1;
                    dirt[i].SetActive(true);
                }
            }
        }
        if (isDirt > 80)
        {
            isClean = 0;
        }
        // Runs the save method every 25 seconds as well as at quit, so flags set by Dirt are
        // stored periodically.
        InvokeRepeating("OnApplicationQuit", 1f, 25f);
        // Marks a random slot every dirtSpeed seconds, starting now. Dirt changes only dirtInit,
        // so new dirt becomes visible only at the next Start.
        InvokeRepeating("Dirt", 0f, dirtSpeed);

        // Teeth
        teethInit = teethTimer;
        // From here on teethTimer counts ticks from zero and is compared against teethInit.
        teethTimer = 0;
        InvokeRepeating("Teeth", 0f, 5f);
    }
    private void PooVisible()
    {
        // The integer Random.Range excludes its maximum, so this yields 1..3 and builds keys such
        // as "Poo02" plus Loader.dogs. The flag is saved even when that poo is already shown; the
        // effects below run only for a hidden one, so picking the same slot twice shows nothing
        // new.
        pooRandom = Random.Range(1, 4);
        PlayerPrefs.SetInt("Poo0" + pooRandom + Loader.dogs, 1);

        if (pooRandom == 1 && poo01.enabled == false)
        {
            poo01.enabled = true;
            fly01.enabled = true;
            poo01.gameObject.GetComponent<AudioSource>().Play();
            Loader.audioPlus.clip = Loader.son.poo;
            Loader.audioPlus.loop = false;
            Loader.audioPlus.Play();
            poo01Vis.Play();
            Loader.anims.AnimationPoo();
        }
        if (pooRandom == 2 && poo02.enabled == false)
        {
            poo02.enabled = true;
            fly02.enabled = true;
            poo02.gameObject.GetComponent<AudioSource>().Play();
            Loader.audioPlus.clip = Loader.son.poo;
            Loader.audioPlus.loop = false;
            Loader.audioPlus.Play();
            poo02Vis.Play();
            Loader.anims.AnimationPoo();
        }
        if (pooRandom == 3 && poo03.enabled == false)
        {
            poo03.enabled = true;
            fly03.enabled = true;
            poo03.gameObject.GetComponent<AudioSource>().Play();
            Loader.audioPlus.clip = Loader.son.poo;
            Loader.audioPlus.loop = false;
            Loader.audioPlus.Play();
            poo03Vis.Play();
            Loader.anims.AnimationPoo();
        }
    }
    /// <summary>
    /// Pays 3 coins on every cleanup without checking rewardInit, though it still advances it.
    /// Mathf.Clamp(1, 0, miniGamesReward) adds 1, or 0 when miniGamesReward is 0.
    /// </summary>
    public void Poo01Invisible()
    {
        PlayerPrefs.SetInt("Poo01" + Loader.dogs, 0);
        poo01.enabled = false;
        fly01.enabled = false;

        PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 3);
        rewardInit = rewardInit + Mathf.Clamp(1, 0, miniGamesReward);
        coinPotion.Play();
        Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();

        Loader.audioPlus.clip = Loader.son.buy;
        Loader.audioPlus.loop = false;
        Loader.audioPlus.Play();
        poo01.gameObject.GetComponent<AudioSource>().Stop();
    }
    /// <summary>
    /// Same steps as Poo01Invisible for the second poo slot.
    /// </summary>
    public void Poo02Invisible()
    {
        PlayerPrefs.SetInt("Poo02" + Loader.dogs, 0);
        poo02.enabled = false;
        fly02.enabled = false;

        PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 3);
        rewardInit = rewardInit + Mathf.Clamp(1, 0, miniGamesReward);
        coinPotion.Play();
        Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();

        Loader.audioPlus.clip = Loader.son.buy;
        Loader.audioPlus.loop = false;
        Loader.audioPlus.Play();
        poo02.gameObject.GetComponent<AudioSource>().Stop();
    }
    /// <summary>
    /// Same steps as Poo01Invisible for the third poo slot.
    /// </summary>
    public void Poo03Invisible()
    {
        PlayerPrefs.SetInt("Poo03" + Loader.dogs, 0);
        poo03.enabled = false;
        fly03.enabled = false;

        PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 3);
        rewardInit = rewardInit + Mathf.Clamp(1, 0, miniGamesReward);
        coinPotion.Play();
        Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();

        Loader.audioPlus.clip = Loader.son.buy;
        Loader.audioPlus.loop = false;
        Loader.audioPlus.Play();
        poo03.gameObject.GetComponent<AudioSource>().Stop();
    }
    /// <summary>
    /// Shows the gift only after giftTimer has elapsed, only if it is not visible already, and only
    /// if no gift was opened this session. The saved flag lets Start restore it.
    /// </summary>
    public void Gift()
    {
        if (timeDiff > giftTimer && gift.enabled == false && giftOpen == 0)
        {
            gift.enabled = true;
            giftVis.Play();
            Loader.audioPlus.clip = Loader.son.gift;
            Loader.audioPlus.loop = false;
            Loader.audioPlus.Play();

            PlayerPrefs.SetInt("Gift" + Loader.dogs, 1);
        }
    }
    public void GiftOpen()
    {
        Loader.anims.AnimationHappy();
        giftOpen = 1;
        PlayerPrefs.SetInt("Gift" + Loader.dogs, 0);
        Loader.Gift();
        gift.enabled = false;
        // Rolls 0..9, so bonus needs at least ten entries. The matching bonus object is revealed,
        // and cases 0 and 1 (a 20% chance) pay bonusPrice coins.
        giftRandom = Random.Range(0, 10);
        bonus[giftRandom].SetActive(true);

        switch (giftRandom)
        {
            case 0:
                // The label is looked up after SetActive, because GameObject.Find only finds
                // active objects.
                bonusLabel = GameObject.Find("Label - bonus price").GetComponent<UILabel>();
                bonusLabel.text = bonusPrice.ToString();
                PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + bonusPrice);
                Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
                break;
            case 1:
                bonusLabel = GameObject.Find("Label - bonus price").GetComponent<UILabel>();
                bonusLabel.text = bonusPrice.ToString();
                PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + bonusPrice);
                Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
                break;
            case 2:
                // A stored -1 plus 2 would give 1, so this branch writes 2 directly. A missing key
                // reads 0 and gets +2 in the else branch.
                if (PlayerPrefs.GetInt("Market_Candies3") == -1)
                {PlayerPrefs.SetInt("Market_Candies3", 2);}
                else 
                {PlayerPrefs.SetInt("Market_Candies3", PlayerPrefs.GetInt("Market_Candies3") + 2);}
                break;
            case 3:
                if (PlayerPrefs.GetInt("Market_Meals5") == -1)
                {PlayerPrefs.SetInt("Market_Meals5", 2);}
                else
                {PlayerPrefs.SetInt("Market_Meals5", PlayerPrefs.GetInt("Market_Meals5") + 2);}
                break;
            case 4:
                if (PlayerPrefs.GetInt("Market_Fruits2") == -1)
                {PlayerPrefs.SetInt("Market_Fruits2", 2);}
                else
                {PlayerPrefs.SetInt("Market_Fruits2", PlayerPrefs.GetInt("Market_Fruits2") + 2);}
                break;
            case 5:
                if (PlayerPrefs.GetInt("Market_Meals4") == -1)
                {PlayerPrefs.SetInt("Market_Meals4", 2);}
                else
                {PlayerPrefs.SetInt("Market_Meals4", PlayerPrefs.GetInt("Market_Meals4") + 2);}
                break;
            case 6:
                // Medic items add 1, with no special case for -1.
                PlayerPrefs.SetInt("Market_Medics3", PlayerPrefs.GetInt("Market_Medics3") + 1);
                break;
            case 7:
                PlayerPrefs.SetInt("Market_Medics4", PlayerPrefs.GetInt("Market_Medics4") + 1);
                break;
            case 8:
                PlayerPrefs.SetInt("Market_Medics1", PlayerPrefs.GetInt("Market_Medics1") + 1);
                break;
            case 9:
                PlayerPrefs.SetInt("Market_Medics2", PlayerPrefs.GetInt("Market_Medics2") + 1);
                break;
        }
    }
    /// <summary>
    /// The PlayerPrefs key is the object's name, taken from GameObject.ToString() ("name
    /// (UnityEngine.GameObject)") with the type suffix stripped.
    /// </summary>
    public void FoodNext()
    {
        food[foodOrder].SetActive(false);
        // Worked example with element 33: from 32 the clamp gives 33, which then wraps to 0.
        foodOrder = Mathf.Clamp(foodOrder + 1, -1, element);
        if (foodOrder >= element)
        {
            foodOrder = 0;
        }

        foodCount = PlayerPrefs.GetInt(food[foodOrder].ToString().Replace(" (UnityEngine.GameObject)", string.Empty));
        if (foodCount > 0)
        {
            food[foodOrder].SetActive(true);

            // Index 0 shows no count label.
            if (foodOrder != 0)
            {
                count.text = foodCount.ToString();
            }
            else
            {
                count.text = string.Empty;
            }
        }
        else
        {
            // Recursively skips items with no stock until one with a positive count is found.
            FoodNext();
        }
    }
    /// <summary>
    /// Mirrors FoodNext in the other direction. From 0, the value -1 wraps to element - 1.
    /// </summary>
    public void FoodPrevious()
    {
        food[foodOrder].SetActive(false);
        foodOrder = Mathf.Clamp(foodOrder - 1, -1, element);
        if (foodOrder < 0)
        {
            foodOrder = element - 1;
        }

        foodCount = PlayerPrefs.GetInt(food[foodOrder].ToString().Replace(" (UnityEngine.GameObject)", string.Empty));
        if (foodCount > 0)
        {
            food[foodOrder].SetActive(true);

            if (foodOrder != 0)
            {
                count.text = foodCount.ToString();
            }
            else
            {
                count.text = string.Empty;
            }
        }
        else
        {
            FoodPrevious();
        }
    }
    public void Eat()
    {
        eat.Play();

        Loader.audioPlus.clip = Loader.son.eat;
        Loader.audioPlus.loop = false;
        Loader.audioPlus.Play();

        // EatEnd stops the particles after 1 second and checks the daily food challenge.
        this.Invoke("EatEnd", 1f);

        Loader.anims.AnimationEat();

        // foodCount is the stock loaded by the last FoodNext or FoodPrevious for the current
        // foodOrder.
        foodCount = foodCount - 1;

        Loader.besoins.addJoy = addJoy;
        // The Market.food bonus arrays are indexed by foodOrder, so they must line up with food.
        // Their values are percentages: 25 becomes 0.25.
        Loader.besoins.addFood = Market.food.foodBonus[foodOrder] / 100f;
        Loader.besoins.addHealth = Market.food.lifeBonus[foodOrder] / 100f;
        Loader.besoins.addEnergy = Market.food.energyBonus[foodOrder] / 100f;
        Loader.besoins.addJoy = Market.food.joyBonus[foodOrder] / 100f;
        Loader.besoins.BarFood();
        Loader.besoins.BarEnergy();
        Loader.besoins.BarLife();
        Loader.besoins.BarJoy();

        // Indices 26..32 are potions, and each plays its own particle effect.
        switch (foodOrder)
        {
            case 26:
                joyPotion.Play();
                break;
            case 27:
                foodPotion.Play();
                break;
            case 28:
                lifePotion.Play();
                break;
            case 29:
                energyPotion.Play();
                break;
            case 30:
                foodPotion.Play();
                energyPotion.Play();
                joyPotion.Play();
                lifePotion.Play();
                break;
            case 31:
                // Writes the levelStep entry for levelUp.ActualLevel into BarLevel.
                PlayerPrefs.SetInt("BarLevel" + Loader.dogs, levelUp.levelStep[levelUp.ActualLevel]);
                levelPotion.Play();
                break;
            case 32:
                Loader.audioPlus.clip = Loader.son.potionBaby;
                Loader.audioPlus.loop = false;
                Loader.audioPlus.Play();
                baby.Play();
                // Plays the grow animation and stores Grow as 1.
                PlayerPrefs.SetFloat("Grow" + Loader.dogs, 1f);
                break;
        }
        // Shared potion sound for 26..31. Index 32 already played its own sound above.
        if (foodOrder < 32 && foodOrder > 25)
        {
            Loader.audioPlus.clip = Loader.son.potion;
            Loader.audioPlus.loop = false;
            Loader.audioPlus.Play();
        }

        // Index 0's stock is never written back, so eating it leaves its stored count unchanged.
        if (foodOrder != 0)
        {
            PlayerPrefs.SetInt(food[foodOrder].ToString().Replace(" (UnityEngine.GameObject)", string.Empty).ToString(), foodCount);
        }
        count.text = foodCount.ToString();

        // When the last unit is eaten, moves on to the next stocked item.
        if (foodCount == 0)
        {
            FoodNext();
        }

        Aiguille();
        PetSize();
    }
    /// <summary>
    /// Refreshes the four bars first, so foodNow is current before it drives the scaling.
    /// </summary>
    private void PetSize()
    {
        Loader.besoins.BarFood();
        Loader.besoins.BarEnergy();
        Loader.besoins.BarLife();
        Loader.besoins.BarJoy();

        foreach (Transform child in bodys)
        {
            child.localScale = new Vector2(Mathf.Clamp(Loader.besoins.foodNow, sizeMin, sizeMax), 1f);
        }
        foreach (UISprite child in bodySize)
        {
            // Worked examples: foodNow 1.2 gives 220.8, cast to 220; 0.5 gives 92, raised to 184;
            // 2.0 gives 368, capped at 280.
            child.width = Mathf.Clamp((int)(184f * Loader.besoins.foodNow), 184, 280);
        }
        foreach (Transform child in eyes)
        {
            // Uses the inverse of the body stretch so the eyes keep their shape: a body at 1.25
            // gets eyes at 0.8.
            child.localScale = new Vector2(1f / Mathf.Clamp(Loader.besoins.foodNow, sizeMin, sizeMax), 1f);
        }
    }
    private void EatEnd()
    {
        eat.Stop();
        foodPotion.Stop();
        energyPotion.Stop();
        joyPotion.Stop();
        lifePotion.Stop();
        levelPotion.Stop();

        // Pays 50 coins at most once per Daily_Challenge.day. "Today" is shared with BathStop, so
        // one daily payout blocks the other that day.
        if (PlayerPrefs.GetInt("DailyFood") == 1 && PlayerPrefs.GetInt("Today") != Daily_Challenge.day)
        {
            PlayerPrefs.SetInt("Today", Daily_Challenge.day);
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 50);
			PlayerPrefs.SetInt("DailyFood",0);

            Loader.DailyGift();

            Loader.audioPlus.clip = Loader.son.dailyGift;
            Loader.audioPlus.loop = false;
            Loader.audioPlus.Play();
        }
    }
    public void Bath()
    {
        bubbles.Play();

        Loader.audioPlus.clip = Loader.son.bubble;
        // Loops while bathing. Update clears the clip once the bubble particles have died.
        Loader.audioPlus.loop = true;
        Loader.audioPlus.Play();
    }
    public void BathStop()
    {
        bubbles.Stop();

        // Because the check is <=, a miniGamesReward of 3 allows payouts while rewardInit is 0, 1,
        // 2 and 3, which is four in total.
        if (rewardInit <= miniGamesReward && isDirt < 80 && isClean == 0)
        {
            isClean = 1;
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 3);
            rewardInit = rewardInit + Mathf.Clamp(1, 0, miniGamesReward);
            coinPotion.Play();
            Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();

            Loader.audioPlus.clip = Loader.son.buy;
            Loader.audioPlus.loop = false;
            Loader.audioPlus.Play();
        }

        // The daily bath payout also requires isDirt below 80.
        if (PlayerPrefs.GetInt("DailyBath") == 1 && PlayerPrefs.GetInt("Today") != Daily_Challenge.day && isDirt < 80)
        {
            PlayerPrefs.SetInt("Today", Daily_Challenge.day);
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 50);
            PlayerPrefs.SetInt("DailyBath", 0);

            Loader.DailyGift();

            Loader.audioPlus.clip = Loader.son.dailyGift;
            Loader.audioPlus.loop = false;
            Loader.audioPlus.Play();
        }
    }
    private void Dirt()
    {
        // Any slot can be picked, including one that is already dirty.
        dirtRandom = Random.Range(0, dirt.Length);

        dirtInit[dirtRandom] = 1;
    }
    public void OnApplicationQuit()
    {
        // Unity calls this at quit, and Start also schedules it every 25 seconds.
        PlayerPrefsX.SetIntArray("DirtInit" + Loader.dogs, dirtInit);
    }
    public void Lamp()
    {
        // Toggles based on whether the lamp sprite is showing.
        if (lamp.enabled == false)
        {
            Loader.besoins.energyUp = 1;
            Loader.besoins.lifeUp = 1;
            lamp.enabled = true;

            // Skipped when IsSleeping is already 1, which is the restore path from Start.
            if (PlayerPrefs.GetInt("IsSleeping" + Loader.dogs) == 0)
            {
                Loader.anims.Blink();

                // Pays only when energy is below 0.3 and the session cap allows it.
                if (rewardInit <= miniGamesReward && Loader.besoins.energyNow < 0.3f)
                {
                    PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 3);
                    rewardInit = rewardInit + Mathf.Clamp(1, 0, miniGamesReward);
                    coinPotion.Play();
                    Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();

                    Loader.audioPlus.clip = Loader.son.buy;
                    Loader.audioPlus.loop = false;
                    Loader.audioPlus.Play();
                }
            }

            PlayerPrefs.SetInt("IsSleeping" + Loader.dogs, 1);

            Loader.audioMain.clip = Loader.son.musicSleep;
            Loader.audioMain.Play();
        }
        else
        {
            Loader.besoins.lifeUp = 0;
            Loader.besoins.energyUp = 0;
            lamp.enabled = false;
            PlayerPrefs.SetInt("IsSleeping" + Loader.dogs, 0);
            Loader.anims.Blink();

            // Switches back to the normal music only if another clip is loaded, so music that is
            // already playing is not restarted.
            if (Loader.audioMain.clip != Loader.son.music)
            {
                Loader.audioMain.clip = Loader.son.music;
                Loader.audioMain.Play();
            }
        }
    }
    /// <summary>
    /// Forces the lamp off without a blink. Calling it when the lamp is already off just rewrites
    /// the same values.
    /// </summary>
    public void LampOff()
    {
        Loader.besoins.lifeUp = 0;
        Loader.besoins.energyUp = 0;
        lamp.enabled = false;
        PlayerPrefs.SetInt("IsSleeping" + Loader.dogs, 0);

        if (Loader.audioMain.clip != Loader.son.music)
        {
            Loader.audioMain.clip = Loader.son.music;
            Loader.audioMain.Play();
        }
    }
    private void Update()
    {
        // Stops the looping bath sound once the sponge particles are gone.
        if (bubbles.IsAlive() == false && Loader.audioPlus.clip == Loader.son.bubble)
        {
            Loader.audioPlus.clip = null;
            Loader.audioPlus.loop = false; 
        }
     
        if (circleUp == 1)
        {
            aiguille.rotation = Quaternion.Euler(new Vector3(0f, 0f, aiguilleRot));
            // Each frame closes deltaTime*3 of the remaining distance, about 5% at 60 fps, easing
            // the circle toward y 128. The needle rotation is reapplied every frame.
            circle.localPosition = Vector2.Lerp(circle.localPosition, new Vector2(0f, 128f), Time.deltaTime * 3f);
        }
        if (circleUp == 0)
        {
            circle.localPosition = Vector2.Lerp(circle.localPosition, new Vector2(0f, 0f), Time.deltaTime * 3f);

            if (circle.localPosition.y == 0f)
            {
                circleUp = 0;
            }
        }

        // The balloon game inverts gravity. It is restored once no active object named "Balloon"
        // can be found.
        if (Physics.gravity.y > 0 && GameObject.Find("Balloon") == null)
        {
            Physics.gravity = Physics.gravity * -1;
        }
    }
    public void Speak()
    {
        Loader.anims.AnimationScale();

        // Works only while the bubble is hidden. The first matching condition wins, so low life
        // outranks every other line.
        if (speakBubble.enabled == false)
        {
            speakBubble.enabled = true;

            if (Loader.besoins.lifeNow < 0.1f)
            {
                speak[0].SetActive(true);
            }
            else if (Loader.besoins.energyNow < 0.3f)
            {
                speak[1].SetActive(true);
            }
            else if (Loader.besoins.foodNow < 0.3f)
            {
                foodRandom = Random.Range(1, 8);
                speak[foodRandom].SetActive(true);
            }
            else if (timeDiff > giftTimer && gift.enabled == false && giftOpen == 0)
            {
                // Uses the same condition Gift() checks before showing the gift.
                speak[7].SetActive(true);
            }
            else if (poo01.enabled == true || poo02.enabled == true || poo03.enabled == true)
            {
                speak[8].SetActive(true);
            }
            else if (Loader.besoins.joyNow < 0.6f)
            {
                speak[9].SetActive(true);
            }
            else if (isDirt > 80)
            {
                speak[10].SetActive(true);
            }
            else if (Loader.besoins.foodNow > 1.15f)
            {
                speak[11].SetActive(true);
            }
            else if (teethTimer > teethInit)
            {
                speak[12].SetActive(true);
            }
            else if (Loader.besoins.joyNow > 0.6f)
            {
                joyRandom = Random.Range(13, 19);
                speak[joyRandom].SetActive(true);
            }
        }
    }
    public void SpeakEnd()
    {
        speakBubble.enabled = false;

        // Hides every line, whichever one Speak chose.
        for (int i = 0; i < speak.Length; i++)
        {
            speak[i].SetActive(false);
        }
    }
    public void TeethPress()
    {
        teethColor = GameObject.Find("Sprite - teeth").GetComponent<UISprite>();
        // Teeth turn yellow after more than teethInit ticks. With teethInit 120 that is past 600
        // seconds.
        if (teethTimer > teethInit)
        {
            teethColor.color = Color.yellow;
        }
    }
    private void Teeth()
    {
        // Incremented every 5 seconds by the InvokeRepeating set up in Start.
        teethTimer = teethTimer + 1;
    }
    public void ScalePress()
    {
        // circle is first assigned here. Update only uses it after circleUp leaves its initial
        // value 2.
        circle = GameObject.Find("Circle").GetComponent<Transform>();

        Aiguille();
        PetSize();
        circleUp = 1;

        // Pays when the pet is overfed (foodNow above 1). The coin sound plays only if nothing
        // else is playing.
        if (rewardInit <= miniGamesReward && Loader.besoins.foodNow > 1f)
        {
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 3);
            rewardInit = rewardInit + Mathf.Clamp(1, 0, miniGamesReward);
            coinPotion.Play();
            Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();

            if (Loader.audioPlus.isPlaying == false)
            {
                Loader.audioPlus.clip = Loader.son.buy;
                Loader.audioPlus.loop = false;
                Loader.audioPlus.Play();
            }
        }

        Loader.besoins.substractFood = substractFood;
        // Joy rises at one tenth of addJoy while food is drained at substractFood.
        Loader.besoins.addJoy = addJoy / 10f;
        Loader.anims.AnimationScale();
        // ScaleRelease sets circleUp to 0 after 0.2 seconds, so the circle slides back down.
        this.Invoke("ScaleRelease", 0.2f);
    }
    public void ScaleRelease()
    {
        circleUp = 0;
    }
    public void Aiguille()
    {
        if (GameObject.Find("Aiguille - menu") != null)
        {
            aiguille = GameObject.Find("Aiguille - menu").GetComponent<Transform>();
            // Maps the food bar to an angle from 0 down to -90. With sizeMin 0.5, sizeMax 1.5 and
            // a bar of 1.0: 1.5 - 1.0 = 0.5, then 0.5 / 1.0 - 1 = -0.5, then times 90 gives -45.
            // sizeMax must differ from sizeMin.
            aiguilleRot = sizeMax - Mathf.Clamp(PlayerPrefs.GetFloat("BarFood" + Loader.dogs), sizeMin, sizeMax);
            aiguilleRot = (aiguilleRot / (sizeMax - sizeMin)) - 1f;
            aiguilleRot = aiguilleRot * 90f;
            aiguille.rotation = Quaternion.Euler(new Vector3(0f, 0f, aiguilleRot));
        }
    }
    public void GamePrevious()
    {
        Loader.Ads();
        // Increments with wraparound: 4 becomes 5, which becomes 0.
        gameOrder = Mathf.Clamp(gameOrder + 1, 0, 5);
        if (gameOrder == 5) { gameOrder = 0; }
        // Parks all five buttons off-screen at x -2000, then the switch brings only the selected
        // one to x 0.
        gamePlay.localPosition = new Vector3(-2000f, -378f, 0f); gameBalloon.localPosition = new Vector3(-2000f, -378f, 0f); gamePiano.localPosition = new Vector3(-2000f, -378f, 0f); gameBall.localPosition = new Vector3(-2000f, -378f, 0f); gamePicture.localPosition = new Vector3(-2000f, -378f, 0f);
        switch (gameOrder)
        {
            case 0:
                gamePlay.localPosition = new Vector3(0f, -378f, 0f);
                break;
            case 1:
                gameBalloon.localPosition = new Vector3(0f, -378f, 0f);
                break;
            case 2:
                gamePiano.localPosition = new Vector3(0f, -378f, 0f);
                break;
            case 3:
                gameBall.localPosition = new Vector3(0f, -378f, 0f);
                break;
            case 4:
                gamePicture.localPosition = new Vector3(0f, -378f, 0f);
                break;
        }
    }
    public void GameNext()
    {
        Loader.Ads();
        // Decrements with wraparound: 0 becomes -1, which becomes 4.
        gameOrder = Mathf.Clamp(gameOrder - 1, -1, 5);
        if (gameOrder == -1) { gameOrder = 4; }
        gamePlay.localPosition = new Vector3(-2000f, -378f, 0f); gameBalloon.localPosition = new Vector3(-2000f, -378f, 0f); gamePiano.localPosition = new Vector3(-2000f, -378f, 0f); gameBall.localPosition = new Vector3(-2000f, -378f, 0f); gamePicture.localPosition = new Vector3(-2000f, -378f, 0f);
        switch (gameOrder)
        {
            case 0:
                gamePlay.localPosition = new Vector3(0f, -378f, 0f);
                break;
            case 1:
                gameBalloon.localPosition = new Vector3(0f, -378f, 0f);
                break;
            case 2:
                gamePiano.localPosition = new Vector3(0f, -378f, 0f);
                break;
            case 3:
                gameBall.localPosition = new Vector3(0f, -378f, 0f);
                break;
            case 4:
                gamePicture.localPosition = new Vector3(0f, -378f, 0f);
                break;
        }
    }
    public void Balloon()
    {
        // Acts only while gravity points down, so a second press during a game does nothing.
        if (Physics.gravity.y < 0f)
        {
            Physics.gravity = Physics.gravity * -1;
            for (int i = 0; i < balloon.Length; i++)
            {
                // Scatters the balloons horizontally and places each one with y between -530 and
                // -1000.
                balloon[i].transform.localPosition = new Vector3(Random.Range(-315, 315), Random.Range(-530, -1000), 0f);
                // Hands the balloons to physics so the inverted gravity moves them.
                balloon[i].isKinematic = false;
            }
        }
    }
    public void Piano()
    {
        // Halves the food drain and quadruples the joy gain, based on the addJoy of
        // Loader.miniGames.
        Loader.besoins.substractFood = substractFood / 2f;
        Loader.anims.AnimationDance();
        Loader.besoins.addJoy = Loader.miniGames.addJoy * 4f;
    }
    public void Photo()
    {
        // The coroutine waits for the end of the frame, so the frame activated below in this same
        // frame appears in the capture.
        StartCoroutine(PostScreenshot());
        Loader.besoins.substractFood = substractFood / 2f;
        Loader.besoins.addJoy = Loader.miniGames.addJoy * 4f;
        frame.SetActive(true);
    }
    IEnumerator PostScreenshot()
    {
        // Waiting until rendering has finished lets ReadPixels read the completed frame.
        yield return new WaitForEndOfFrame();

        int width = Screen.width;
        // For a screen 1920 pixels high, this captures 1422 rows starting at y 240.
        int height = (int)(Screen.height / 1.35f);
        // Frees the previous photo texture before replacing it.
        Destroy(picture);
        picture = new Texture2D(width, height, TextureFormat.RGB24, false);
        picture.ReadPixels(new Rect(0, Screen.height / 8, width, height), 0, 0);
        picture.Apply();

        foreach (Transform child in GameObject.Find("Picture").transform)
        {
            // The frame is hidden inside the loop, so it stays active if "Picture" has no
            // children.
            child.gameObject.SetActive(true);
            frame.SetActive(false);
        }

        UITexture photo = GameObject.Find("Sprite - picture").GetComponent<UITexture>();
        photo.mainTexture = picture;
    }
    public void PostFBScreenshot()
    {
        // Shares the current photo and then destroys it, so a new Photo is needed before sharing
        // again.
        SPShareUtility.FacebookShare("Hello, this is my pet", picture);
        Destroy(picture);
    }
    public void PostTWScreenshot()
    {
        SPShareUtility.TwitterShare("Hello, this is my pet", picture);
        Destroy(picture);
    }
}
