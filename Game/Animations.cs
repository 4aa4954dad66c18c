/*
 * Drives the pet's face and body animation from its needs and from one-off triggers. Start caches
 * the main, shadow and four gauge Animation components and schedules Blink every 5 s. Each Blink
 * swaps the open eyes for a closed-eye sprite and schedules BlinkEnd half a second later. BlinkEnd
 * reopens the eyes, picks one mood pose from the sleeping flag and the Besoins_Manager levels,
 * crossfades the named body-part objects into it and pulses the gauge of each low need. Most
 * trigger methods do nothing while a Pet_random0N clip plays on anim, and Update eases the current
 * pupils toward the pointer.
 */
using System;
using UnityEngine;

public class Animations : MonoBehaviour
{
	/// <summary>
	/// Eye anchors whose world positions Update re-reads every frame as the centres the pupils are
	/// pulled away from.
	/// </summary>
	public Transform leftEye, rightEye;
	/// <summary>
	/// Set from the anchors at the start of each tracked Update frame and used only within that
	/// frame.
	/// </summary>
	private Vector3 originLeft;
	private Vector3 originRight;
	/// <summary>
	/// Pupil sets indexed by eyesNow; only the set at that index is moved by Update.
	/// </summary>
	public Transform[] leftEyes;
	public Transform[] rightEyes;
    /// <summary>
    /// eyes is indexed by eyesNow, while eyesBg and the mood arrays are indexed by colorNow. Each
    /// array needs an entry for every index those values can take, or the SetActive calls throw.
    /// </summary>
    public GameObject[] eyes;
    public GameObject[] eyesBg;
    public GameObject[] blink;
    public GameObject[] sad;
    public GameObject[] happy;
    public GameObject[] angry;
    public GameObject[] sleepy;
    /// <summary>
    /// Need-gauge animations: BlinkEnd plays each one while its need is below 0.3 and stops it
    /// otherwise.
    /// </summary>
    Animation food;
    Animation energy;
    Animation life;
    Animation joy;
    /// <summary>
    /// Static, so every instance shares them and each Start reassigns them. Every random-clip guard
    /// in this class queries anim.
    /// </summary>
    private static Animation anim;
    private static Animation animShadow;

    /// <summary>
    /// colorNow and eyesNow are re-read from Clothes_Color and Clothes_Eyes before each blink, so
    /// the objects toggled match what the pet currently wears.
    /// </summary>
    private int colorNow;
	private int eyesNow;

    /// <summary>
    /// Besoins_Manager on the same GameObject; its energyNow, lifeNow, foodNow and joyNow levels
    /// are compared against fixed thresholds in BlinkEnd.
    /// </summary>
    private Besoins_Manager besoins;
	/// <summary>
	/// Counts finished BlinkEnd calls in every mood. The tired, hungry and sad branches play a
	/// sound only once it exceeds 3, then reset it to 0. A sound therefore follows on the fourth
	/// call after the last one, or at once if the count has already grown in another mood.
	/// </summary>
	private int son;
    /// <summary>
    /// Holds 1 to 5 after AnimationRandom. Starting at 1 gives Blink a valid Pet_random01 name to
    /// check before any random clip has run.
    /// </summary>
    private int animRandom = 1;

    // -------------------------------------------------------
    //  Find animations and init
    // -------------------------------------------------------

    void Start()
    {
        // GameObject.Find matches the exact object name, so these objects must exist and be active
        // when Start runs. Otherwise GetComponent is called on null and throws.
        anim = GameObject.Find("Pet - Anim").GetComponent<Animation>();
        animShadow = GameObject.Find("Sprite - shadow").GetComponent<Animation>();

        joy = GameObject.Find("Joy - scale").GetComponent<Animation>();
        food = GameObject.Find("Food - scale").GetComponent<Animation>();
        energy = GameObject.Find("Energy - scale").GetComponent<Animation>();
        life = GameObject.Find("Life - scale").GetComponent<Animation>();

		besoins = GetComponent<Besoins_Manager>();

		// Initial values matter because Update indexes leftEyes and rightEyes with eyesNow before
		// the first Blink runs.
		colorNow = Clothes_Color.color;
        // clothes_EyesOrder is treated as 1-based, so order 1 selects index 0 of the eye arrays.
        eyesNow = Clothes_Eyes.clothes_EyesOrder - 1;

        // Auto Blink
        InvokeRepeating("Blink", 0.0f, 5.0f);
    }

    // -------------------------------------------------------
    //  Blink
    // -------------------------------------------------------

    public void Blink()
    {
        // Checks only the random clip last chosen, so the eye swap is skipped while that clip
        // plays.
        if (!anim.IsPlaying("Pet_random0" + animRandom))
        {
            // The clip is cleared only for an awake pet, so a sleeping pet's looped sleep sound
            // plays on and an awake pet's stops.
            if (PlayerPrefs.GetInt("IsSleeping" + Loader.dogs) == 0)
            {
                Loader.audioPlayer.clip = null;
                Loader.audioPlayer.loop = false;
            }

            // Re-read here so a clothing change made since the last blink closes the right color's
            // and eye set's objects.
            colorNow = Clothes_Color.color;
            eyesNow = Clothes_Eyes.clothes_EyesOrder - 1;

            // Clears every mood overlay of this color before the closed-eye state. BlinkEnd turns
            // the sleepy or sad overlay back on when that mood applies.
            sleepy[colorNow].SetActive(false);
            angry[colorNow].SetActive(false);
            sad[colorNow].SetActive(false);
            happy[colorNow].SetActive(false);

            // Closed-eye state: the blink sprite is shown, and the open eyes and their background
            // are hidden.
            blink[colorNow].SetActive(true);
            eyes[eyesNow].SetActive(false);
            eyesBg[colorNow].SetActive(false);

            // Stop the blink in 0.5 s
            Invoke("BlinkEnd", 0.5f);
        }
	}

	/// <summary>
	/// Reopens the eyes half a second after Blink and applies the mood pose, unless one of the five
	/// random clips is playing. If a random clip started in the meantime, for example right after
	/// AnimationRandom called Blink, the eyes stay closed until a later BlinkEnd finds no random
	/// clip playing.
	/// </summary>
	public void BlinkEnd()
	{
		if (!anim.IsPlaying("Pet_random01") &&
			!anim.IsPlaying("Pet_random02") &&
			!anim.IsPlaying("Pet_random03") &&
			!anim.IsPlaying("Pet_random04") &&
			!anim.IsPlaying("Pet_random05"))
		{
            // Re-read for the same reason as in Blink, so the objects reopened are the ones now
            // worn.
            colorNow = Clothes_Color.color;
            eyesNow = Clothes_Eyes.clothes_EyesOrder - 1;

            // The eyes are reopened first for every mood; the sleeping branch below closes them
            // again right away.
            eyes[eyesNow].SetActive(true);
            eyesBg[colorNow].SetActive(true);
            blink[colorNow].SetActive(false);

            // Incremented before the mood is chosen, so calls in sleeping, happy and neutral
            // states also bring the next sound closer.
            son++;

            // The flag is stored per pet under "IsSleeping" plus Loader.dogs, for example
            // "IsSleeping2". GetInt returns 0 for a missing key, so a pet with no saved flag
            // counts as awake.
            if (PlayerPrefs.GetInt("IsSleeping" + Loader.dogs) == 1)
            { // ANIM SLEEPING
                blink[colorNow].SetActive(true);
                eyes[eyesNow].SetActive(false);
                eyesBg[colorNow].SetActive(false);

                // The presence of Head_01 gates the whole group of lookups. The other body-part
                // objects are then found by name, each one again on every call, and are expected
                // to exist alongside it.
                if (GameObject.Find("Head_01") != null)
                {
                    GameObject.Find("Head_01").GetComponent<Animation>().CrossFade("Sleep_Head");
                    GameObject.Find("Head_Eyes").GetComponent<Animation>().CrossFade("Sleep_Head");
                    GameObject.Find("Head_Tatoo").GetComponent<Animation>().CrossFade("Sleep_Head");
                    GameObject.Find("Head_Teeth").GetComponent<Animation>().CrossFade("Sleep_Head");
                    GameObject.Find("Head_Dirt").GetComponent<Animation>().CrossFade("Sleep_Head");

                    GameObject.Find("Leg_BL_animation").GetComponent<Animation>().CrossFade("Sleep_BL");
                    GameObject.Find("Tongue").GetComponent<Animation>().CrossFade("Hungry_Tongue");
                    GameObject.Find("Leg_BR_animation").GetComponent<Animation>().CrossFade("Sleep_BR");
                    GameObject.Find("Leg_FL_animation").GetComponent<Animation>().CrossFade("Sleep_FL");
                    GameObject.Find("Leg_FR_animation").GetComponent<Animation>().CrossFade("Sleep_FR");
                    GameObject.Find("Tail_animation").GetComponent<Animation>().CrossFade("Sleep_Tail");
                    // Ear clip names carry Loader.dogs as a suffix, so each pet needs its own ear
                    // clips, for example Sleep_EarR2.
                    GameObject.Find("Ear_R_animation").GetComponent<Animation>().CrossFade("Sleep_EarR" + Loader.dogs);
                    GameObject.Find("Ear_L_animation").GetComponent<Animation>().CrossFade("Sleep_EarL" + Loader.dogs);
                    GameObject.Find("FOOT_R_blue_01").GetComponent<Animation>().CrossFade("Neutral_FootR");
                    GameObject.Find("FOOT_L_blue_01").GetComponent<Animation>().CrossFade("Neutral_FootL");
                }

                // Pet_sad with a 1 s fade is the body clip for the sleeping, tired, hungry, sad
                // and neutral poses; only the happy pose uses Pet_happy.
                anim.CrossFade("Pet_sad", 1);
                // Comparing clips avoids restarting the looped sleep sound on every BlinkEnd.
                // Blink leaves the clip in place while the pet sleeps, so the check keeps holding
                // between calls.
                if (Loader.audioPlayer.clip != Loader.son.sleep)
                {
                    Loader.audioPlayer.clip = Loader.son.sleep;
                    Loader.audioPlayer.loop = true;
                    Loader.audioPlayer.Play();
                }
            }
            else if ((besoins.energyNow < 0.3f) || (besoins.lifeNow < 0.1f))
            { // ANIM TIRED
                // The sleepy overlay of the current color shows only in the tired pose; Blink
                // hides it again at the next blink.
                sleepy[colorNow].SetActive(true);

                if (GameObject.Find("Head_01") != null)
                {
                    GameObject.Find("Head_01").GetComponent<Animation>().CrossFade("Life_Head");
                    GameObject.Find("Head_Eyes").GetComponent<Animation>().CrossFade("Life_Head");
                    GameObject.Find("Head_Tatoo").GetComponent<Animation>().CrossFade("Life_Head");
                    GameObject.Find("Head_Teeth").GetComponent<Animation>().CrossFade("Life_Head");
                    GameObject.Find("Head_Dirt").GetComponent<Animation>().CrossFade("Life_Head");



                    GameObject.Find("Leg_FL_animation").GetComponent<Animation>().CrossFade("Life_FL");
                    GameObject.Find("Leg_FR_animation").GetComponent<Animation>().CrossFade("Life_FR");
                    GameObject.Find("Leg_BL_animation").GetComponent<Animation>().CrossFade("Neutral_BL");
                    GameObject.Find("Leg_BR_animation").GetComponent<Animation>().CrossFade("Neutral_BR");
                    GameObject.Find("Tail_animation").GetComponent<Animation>().CrossFade("Sleep_Tail");
                    GameObject.Find("Ear_R_animation").GetComponent<Animation>().CrossFade("Life_EarR" + Loader.dogs);
                    GameObject.Find("Ear_L_animation").GetComponent<Animation>().CrossFade("Life_EarL" + Loader.dogs);

                    GameObject.Find("Tongue").GetComponent<Animation>().CrossFade("Hungry_Tongue");
                    GameObject.Find("FOOT_R_blue_01").GetComponent<Animation>().CrossFade("Neutral_FootR");
                    GameObject.Find("FOOT_L_blue_01").GetComponent<Animation>().CrossFade("Neutral_FootL");
                }

                anim.CrossFade("Pet_sad", 1);
                // The sound plays only when son exceeds 3, and son is reset at that moment, which
                // spaces the sounds out across blinks.
                if (son > 3)
                {
                    son = 0;
                    Loader.audioPlayer.clip = Loader.son.sad;
                    Loader.audioPlayer.loop = false;
                    Loader.audioPlayer.Play();
                }
			}
			else if ((besoins.foodNow < 0.3f))
			{ // ANIM HUNGRY
                // The head parts use Play rather than CrossFade here, so the head jumps straight
                // into Food_Head without blending.
                if (GameObject.Find("Head_01") != null)
                {
                    GameObject.Find("Head_01").GetComponent<Animation>().Play("Food_Head");
                    GameObject.Find("Head_Eyes").GetComponent<Animation>().Play("Food_Head");
                    GameObject.Find("Head_Tatoo").GetComponent<Animation>().Play("Food_Head");
                    GameObject.Find("Head_Teeth").GetComponent<Animation>().Play("Food_Head");
                    GameObject.Find("Head_Dirt").GetComponent<Animation>().Play("Food_Head");

                    GameObject.Find("Tongue").GetComponent<Animation>().CrossFade("Hungry_Tongue");

                    GameObject.Find("FOOT_R_blue_01").GetComponent<Animation>().CrossFade("Sad_FootR");
                    GameObject.Find("FOOT_L_blue_01").GetComponent<Animation>().CrossFade("Sad_FootL");

                    GameObject.Find("Ear_R_animation").GetComponent<Animation>().CrossFade("Food_EarR" + Loader.dogs);
                    GameObject.Find("Ear_L_animation").GetComponent<Animation>().CrossFade("Food_EarL" + Loader.dogs);
                    GameObject.Find("Leg_FL_animation").GetComponent<Animation>().CrossFade("Neutral_FL");
                    GameObject.Find("Leg_FR_animation").GetComponent<Animation>().CrossFade("Neutral_FR");
                    GameObject.Find("Leg_BL_animation").GetComponent<Animation>().CrossFade("Neutral_BL");
                    GameObject.Find("Leg_BR_animation").GetComponent<Animation>().CrossFade("Neutral_BR");
                    GameObject.Find("Tail_animation").GetComponent<Animation>().CrossFade("Neutral_Tail");

                   
                }

                anim.CrossFade("Pet_sad", 1);
                if (son > 3)
                {
                    son = 0;
                    Loader.audioPlayer.clip = Loader.son.hungry;
                    Loader.audioPlayer.loop = false;
                    Loader.audioPlayer.Play();
                }
            }
			else if ((besoins.joyNow < 0.3f))
			{ // ANIM SAD
				// The sound check comes before the pose here, but it follows the same son rule as
				// the tired and hungry branches.
				if (son > 3)
				{
					son = 0;
					Loader.audioPlayer.clip = Loader.son.sad;
					Loader.audioPlayer.loop = false;
					Loader.audioPlayer.Play();
				}

				// The sad overlay for this color shows on top of the reopened eyes until the next
				// Blink hides it.
				sad[colorNow].SetActive(true);

				if (GameObject.Find("Head_01") != null)
				{
					GameObject.Find("Head_01").GetComponent<Animation>().CrossFade("Sad_Head");
					GameObject.Find("Head_Eyes").GetComponent<Animation>().CrossFade("Sad_Head");
					GameObject.Find("Head_Tatoo").GetComponent<Animation>().CrossFade("Sad_Head");
					GameObject.Find("Head_Teeth").GetComponent<Animation>().CrossFade("Sad_Head");
					GameObject.Find("Head_Dirt").GetComponent<Animation>().CrossFade("Sad_Head");

					GameObject.Find("Tail_animation").GetComponent<Animation>().CrossFade("Sad_Tail");
					GameObject.Find("Ear_R_animation").GetComponent<Animation>().CrossFade("Sad_EarR" + Loader.dogs);
                    GameObject.Find("Ear_L_animation").GetComponent<Animation>().CrossFade("Sad_EarL" + Loader.dogs);
					GameObject.Find("Tail_animation").GetComponent<Animation>().CrossFade("Sad_Tail");
					GameObject.Find("Tongue").GetComponent<Animation>().CrossFade("Neutral_Tongue");
					GameObject.Find("FOOT_R_blue_01").GetComponent<Animation>().CrossFade("Sad_FootR");
					GameObject.Find("FOOT_L_blue_01").GetComponent<Animation>().CrossFade("Sad_FootL");
					GameObject.Find("Leg_FL_animation").GetComponent<Animation>().CrossFade("Neutral_FL");
					GameObject.Find("Leg_FR_animation").GetComponent<Animation>().CrossFade("Neutral_FR");
					GameObject.Find("Leg_BL_animation").GetComponent<Animation>().CrossFade("Neutral_BL");
					GameObject.Find("Leg_BR_animation").GetComponent<Animation>().CrossFade("Neutral_BR");
				}

				anim.CrossFade("Pet_sad", 1);
            }
            else if (besoins.joyNow > 0.8f)
            { // ANIM HAPPY
                if (GameObject.Find("Head_01") != null)
                {
                    GameObject.Find("Head_01").GetComponent<Animation>().CrossFade("Happy_Head");
                    GameObject.Find("Head_Eyes").GetComponent<Animation>().CrossFade("Happy_Head");
                    GameObject.Find("Head_Tatoo").GetComponent<Animation>().CrossFade("Happy_Head");
                    GameObject.Find("Head_Teeth").GetComponent<Animation>().CrossFade("Happy_Head");
                    GameObject.Find("Head_Dirt").GetComponent<Animation>().CrossFade("Happy_Head");

                    GameObject.Find("Leg_FL_animation").GetComponent<Animation>().CrossFade("Happy_FL");
                    GameObject.Find("Leg_FR_animation").GetComponent<Animation>().CrossFade("Happy_FR");
                    GameObject.Find("Tail_animation").GetComponent<Animation>().CrossFade("Hungry_Tail");
                    GameObject.Find("Leg_BL_animation").GetComponent<Animation>().CrossFade("Happy_BL");
                    GameObject.Find("Leg_BR_animation").GetComponent<Animation>().CrossFade("Happy_BR");

                    GameObject.Find("Tongue").GetComponent<Animation>().CrossFade("Neutral_Tongue");
                    GameObject.Find("FOOT_R_blue_01").GetComponent<Animation>().CrossFade("Neutral_FootR");
                    GameObject.Find("FOOT_L_blue_01").GetComponent<Animation>().CrossFade("Neutral_FootL");

                    GameObject.Find("Ear_R_animation").GetComponent<Animation>().CrossFade("Neutral_EarR" + Loader.dogs);
                    GameObject.Find("Ear_L_animation").GetComponent<Animation>().CrossFade("Neutral_EarL" + Loader.dogs);
                }
                // Clearing the clip means that if the pet later falls asleep, the sleep check in
                // BlinkEnd sees a different clip and starts the loop.
                Loader.audioPlayer.clip = null;
                Loader.audioPlayer.loop = false;
                anim.CrossFade("Pet_happy", 1);
                // The shadow clip is queued behind whatever the shadow is playing instead of
                // cutting it off.
                animShadow.CrossFadeQueued("Shadow_happy", 1);
            }
            else if ((besoins.joyNow < 0.7f) || (besoins.joyNow > .3f))
            { // ANIM NEUTRAL
                Loader.audioPlayer.clip = null;
                Loader.audioPlayer.loop = false;
                if (GameObject.Find("Head_01") != null)
                {
                    GameObject.Find("Head_01").GetComponent<Animation>().CrossFade("Neutral_Head");
                    GameObject.Find("Head_Eyes").GetComponent<Animation>().CrossFade("Neutral_Head");
                    GameObject.Find("Head_Tatoo").GetComponent<Animation>().CrossFade("Neutral_Head");
                    GameObject.Find("Head_Teeth").GetComponent<Animation>().CrossFade("Neutral_Head");
                    GameObject.Find("Head_Dirt").GetComponent<Animation>().CrossFade("Neutral_Head");

                    GameObject.Find("Leg_FL_animation").GetComponent<Animation>().CrossFade("Neutral_FL");
                    GameObject.Find("Leg_FR_animation").GetComponent<Animation>().CrossFade("Neutral_FR");
                    GameObject.Find("Tail_animation").GetComponent<Animation>().CrossFade("Neutral_Tail");
                    GameObject.Find("Leg_BL_animation").GetComponent<Animation>().CrossFade("Neutral_BL");
                    GameObject.Find("Leg_BR_animation").GetComponent<Animation>().CrossFade("Neutral_BR");

                    GameObject.Find("Ear_R_animation").GetComponent<Animation>().CrossFade("Neutral_EarR"+ Loader.dogs);
                    GameObject.Find("Ear_L_animation").GetComponent<Animation>().CrossFade("Neutral_EarL"+ Loader.dogs);

                    GameObject.Find("Tongue").GetComponent<Animation>().CrossFade("Neutral_Tongue");
                    GameObject.Find("FOOT_R_blue_01").GetComponent<Animation>().CrossFade("Sad_FootR");
                    GameObject.Find("FOOT_L_blue_01").GetComponent<Animation>().CrossFade("Sad_FootL");
                }

                anim.CrossFade("Pet_sad", 1);
            }

            // The gauges are set independently of the chosen pose: each need below 0.3 pulses its
            // own gauge.
            if (besoins.joyNow < 0.3f)
			{
				joy.Play();
			}
			else
			{
				joy.Stop();
			}
			if (besoins.foodNow < 0.3f)
			{
				food.Play();
			}
			else
			{
				food.Stop();
			}
			if (besoins.energyNow < 0.3f)
			{
				energy.Play();
			}
			else
			{
				energy.Stop();
			}
			// The life gauge threshold is 0.3, while the tired pose needs life below 0.1. With
			// life at 0.2, the gauge pulses but life alone does not select the tired pose.
			if (besoins.lifeNow < 0.3f)
			{
				life.Play();
			}
			else
			{
				life.Stop();
			}
		}
	}

	// -------------------------------------------------------
	//  Animation DragFood
	// -------------------------------------------------------
	
	public void DragFood()
	{
		// Has no random-clip guard, unlike the triggers below, so it can change body parts while a
		// random clip is running.
		if (GameObject.Find("Head_01") != null)
		{
			GameObject.Find("Head_01").GetComponent<Animation>().CrossFade("Hungry_Head");
			GameObject.Find("Head_Eyes").GetComponent<Animation>().CrossFade("Hungry_Head");
			GameObject.Find("Head_Tatoo").GetComponent<Animation>().CrossFade("Hungry_Head");
			GameObject.Find("Head_Teeth").GetComponent<Animation>().CrossFade("Hungry_Head");
			GameObject.Find("Head_Dirt").GetComponent<Animation>().CrossFade("Hungry_Head");
			
			GameObject.Find("Leg_FL_animation").GetComponent<Animation>().CrossFade("Hungry_FL");
			GameObject.Find("Leg_FR_animation").GetComponent<Animation>().CrossFade("Hungry_FR");
			GameObject.Find("Tail_animation").GetComponent<Animation>().CrossFade("Hungry_Tail");
			GameObject.Find("Leg_BL_animation").GetComponent<Animation>().CrossFade("Hungry_BL");
			GameObject.Find("Leg_BR_animation").GetComponent<Animation>().CrossFade("Hungry_BR");
			GameObject.Find("Ear_R_animation").GetComponent<Animation>().CrossFade("Hungry_EarR" + Loader.dogs);
			GameObject.Find("Ear_L_animation").GetComponent<Animation>().CrossFade("Hungry_EarL" + Loader.dogs);

            GameObject.Find("Tongue").GetComponent<Animation>().CrossFade("Hungry_Tongue");
            GameObject.Find("FOOT_R_blue_01").GetComponent<Animation>().CrossFade("Sad_FootR");
            GameObject.Find("FOOT_L_blue_01").GetComponent<Animation>().CrossFade("Sad_FootL");
        }
	}

	// -------------------------------------------------------
	//  Animation Random
	// -------------------------------------------------------

	public void AnimationRandom()
    {
		// Same five-clip guard as in BlinkEnd: a running random clip is never replaced by another.
		if (!anim.IsPlaying("Pet_random01") &&
			!anim.IsPlaying("Pet_random02") &&
			!anim.IsPlaying("Pet_random03") &&
			!anim.IsPlaying("Pet_random04") &&
			!anim.IsPlaying("Pet_random05"))
		{
          	// The integer Random.Range excludes its upper bound, so animRandom is 1 to 5, matching
          	// the clip names Pet_random01 to Pet_random05.
          	animRandom = UnityEngine.Random.Range(1, 6);

			if (GameObject.Find ("Head_01") != null)
			{
				// Called before the new clip starts, so Blink's IsPlaying check still passes and
				// the eyes close for the random animation.
				Blink ();
				// Cases 1 and 4 share Random04_Head, cases 2 and 5 share Random05_Head, and case 3
				// reuses Food_Head. Each case also assigns its sound clip.
				switch (animRandom)
				{
					case 1:
                        Loader.audioPlayer.clip = Loader.son.anim01;
                        GameObject.Find ("Head_01").GetComponent<Animation>().Play("Random04_Head");
						GameObject.Find ("Head_Eyes").GetComponent<Animation>().Play("Random04_Head");
						GameObject.Find ("Head_Tatoo").GetComponent<Animation>().Play("Random04_Head");
						GameObject.Find ("Head_Teeth").GetComponent<Animation>().Play("Random04_Head");
						GameObject.Find ("Head_Dirt").GetComponent<Animation>().Play("Random04_Head");
						break;
					case 2:
						GameObject.Find ("Head_01").GetComponent<Animation>().Play("Random05_Head");
						GameObject.Find ("Head_Eyes").GetComponent<Animation>().Play("Random05_Head");
						GameObject.Find ("Head_Tatoo").GetComponent<Animation>().Play("Random05_Head");
						GameObject.Find ("Head_Teeth").GetComponent<Animation>().Play("Random05_Head");
						GameObject.Find ("Head_Dirt").GetComponent<Animation>().Play("Random05_Head");

						GameObject.Find ("Ear_R_animation").GetComponent<Animation>().Play("Random05_EarR" + Loader.dogs);
						GameObject.Find ("Ear_L_animation").GetComponent<Animation>().Play("Random05_EarL" + Loader.dogs);
                        Loader.audioPlayer.clip = Loader.son.anim02;
                        break;
					case 3:
						GameObject.Find ("Head_01").GetComponent<Animation>().Play("Food_Head");
						GameObject.Find ("Head_Eyes").GetComponent<Animation>().Play("Food_Head");
						GameObject.Find ("Head_Tatoo").GetComponent<Animation>().Play("Food_Head");
						GameObject.Find ("Head_Teeth").GetComponent<Animation>().Play("Food_Head");
						GameObject.Find ("Head_Dirt").GetComponent<Animation>().Play("Food_Head");
                        Loader.audioPlayer.clip = Loader.son.anim03;
                        break;
					case 4:
						GameObject.Find ("Leg_BL_animation").GetComponent<Animation>().CrossFade("Hungry_BL");
						GameObject.Find ("Leg_BR_animation").GetComponent<Animation>().CrossFade("Hungry_BR");
						GameObject.Find ("Leg_FL_animation").GetComponent<Animation>().CrossFade("Hungry_FL");
						GameObject.Find ("Leg_FR_animation").GetComponent<Animation>().CrossFade("Hungry_FR");
						
						GameObject.Find ("Head_01").GetComponent<Animation>().Play("Random04_Head");
						GameObject.Find ("Head_Eyes").GetComponent<Animation>().Play("Random04_Head");
						GameObject.Find ("Head_Tatoo").GetComponent<Animation>().Play("Random04_Head");
						GameObject.Find ("Head_Teeth").GetComponent<Animation>().Play("Random04_Head");
						GameObject.Find ("Head_Dirt").GetComponent<Animation>().Play("Random04_Head");
                        Loader.audioPlayer.clip = Loader.son.anim04;
                        break;
					case 5:
						GameObject.Find ("Ear_R_animation").GetComponent<Animation>().Play("Random05_EarR" + Loader.dogs);
						GameObject.Find ("Ear_L_animation").GetComponent<Animation>().Play("Random05_EarL" + Loader.dogs);
						
						GameObject.Find ("Leg_BL_animation").GetComponent<Animation>().CrossFade("Hungry_BL");
						GameObject.Find ("Leg_BR_animation").GetComponent<Animation>().CrossFade("Hungry_BR");
						GameObject.Find ("Leg_FL_animation").GetComponent<Animation>().CrossFade("Hungry_FL");
						GameObject.Find ("Leg_FR_animation").GetComponent<Animation>().CrossFade("Hungry_FR");
						
						GameObject.Find ("Head_01").GetComponent<Animation>().Play("Random05_Head");
						GameObject.Find ("Head_Eyes").GetComponent<Animation>().Play("Random05_Head");
						GameObject.Find ("Head_Tatoo").GetComponent<Animation>().Play("Random05_Head");
						GameObject.Find ("Head_Teeth").GetComponent<Animation>().Play("Random05_Head");
						GameObject.Find ("Head_Dirt").GetComponent<Animation>().Play("Random05_Head");
                        Loader.audioPlayer.clip = Loader.son.anim04;
                        break;
				}
            }
            // Runs whether or not Head_01 was found; without it, the clip played is whatever was
            // last assigned to the player.
            Loader.audioPlayer.loop = false;
            Loader.audioPlayer.Play();

            // A fade time of 0 switches at once. The name comes from animRandom, so 3 gives
            // Pet_random03 and Shadow_random03.
            anim.CrossFade("Pet_random0" + animRandom, 0);
			animShadow.CrossFade("Shadow_random0" + animRandom, 0);
		}
	}

    /// <summary>
    /// Always starts Pet_random01 with the Random04_Head pose and plays no sound. It does not
    /// update animRandom, so Blink keeps checking the clip chosen by the last AnimationRandom.
    /// </summary>
    public void AnimationHappy()
    {
        if (!anim.IsPlaying("Pet_random01") &&
            !anim.IsPlaying("Pet_random02") &&
            !anim.IsPlaying("Pet_random03") &&
            !anim.IsPlaying("Pet_random04") &&
            !anim.IsPlaying("Pet_random05"))
        {
            anim.CrossFade("Pet_random01", 0);
            animShadow.CrossFade("Shadow_random01", 0);

            if (GameObject.Find ("Head_01") != null)
            {
                GameObject.Find ("Head_01").GetComponent<Animation>().Play("Random04_Head");
                GameObject.Find ("Head_Eyes").GetComponent<Animation>().Play("Random04_Head");
                GameObject.Find ("Head_Tatoo").GetComponent<Animation>().Play("Random04_Head");
                GameObject.Find ("Head_Teeth").GetComponent<Animation>().Play("Random04_Head");
                GameObject.Find ("Head_Dirt").GetComponent<Animation>().Play("Random04_Head");


                    
            }
        }
    }

    /// <summary>
    /// Switches the body and shadow straight to the poo clips; no body-part poses or sound are set.
    /// </summary>
    public void AnimationPoo()
    {
        if (!anim.IsPlaying("Pet_random01") &&
            !anim.IsPlaying("Pet_random02") &&
            !anim.IsPlaying("Pet_random03") &&
            !anim.IsPlaying("Pet_random04") &&
            !anim.IsPlaying("Pet_random05"))
        {

            anim.CrossFade("Pet_poo", 0);
            animShadow.CrossFade("Shadow_poo", 0);
        }
    }

    /// <summary>
    /// Plays the bath clips with the head parts faded into Sleep_Head, while the other body parts
    /// keep their current clips.
    /// </summary>
    public void AnimationBath()
    {
        if (!anim.IsPlaying("Pet_random01") &&
            !anim.IsPlaying("Pet_random02") &&
            !anim.IsPlaying("Pet_random03") &&
            !anim.IsPlaying("Pet_random04") &&
            !anim.IsPlaying("Pet_random05"))
        {

            anim.CrossFade("Pet_bath", 0);
            animShadow.CrossFade("Shadow_bath", 0);

            if (GameObject.Find("Head_01") != null)
            {
                GameObject.Find("Head_01").GetComponent<Animation>().CrossFade("Sleep_Head");
                GameObject.Find("Head_Eyes").GetComponent<Animation>().CrossFade("Sleep_Head");
                GameObject.Find("Head_Tatoo").GetComponent<Animation>().CrossFade("Sleep_Head");
                GameObject.Find("Head_Teeth").GetComponent<Animation>().CrossFade("Sleep_Head");
                GameObject.Find("Head_Dirt").GetComponent<Animation>().CrossFade("Sleep_Head");



            }
        }
    }

    /// <summary>
    /// Combines the Pet_happy body clip with the hungry poses on every body part.
    /// </summary>
    public void AnimationDance()
	{
		if (!anim.IsPlaying("Pet_random01") &&
			!anim.IsPlaying("Pet_random02") &&
			!anim.IsPlaying("Pet_random03") &&
			!anim.IsPlaying("Pet_random04") &&
			!anim.IsPlaying("Pet_random05"))
		{
			anim.CrossFade("Pet_happy", 0);
			animShadow.CrossFade("Shadow_happy", 0);
			
			if (GameObject.Find ("Head_01") != null)
			{
				GameObject.Find ("Head_01").GetComponent<Animation>().CrossFade("Hungry_Head");
				GameObject.Find ("Head_Eyes").GetComponent<Animation>().CrossFade("Hungry_Head");
				GameObject.Find ("Head_Tatoo").GetComponent<Animation>().CrossFade("Hungry_Head");
				GameObject.Find ("Head_Teeth").GetComponent<Animation>().CrossFade("Hungry_Head");
				GameObject.Find ("Head_Dirt").GetComponent<Animation>().CrossFade("Hungry_Head");
				
				GameObject.Find ("Leg_FL_animation").GetComponent<Animation>().CrossFade("Hungry_FL");
				GameObject.Find ("Leg_FR_animation").GetComponent<Animation>().CrossFade("Hungry_FR");
				GameObject.Find ("Tail_animation").GetComponent<Animation>().CrossFade("Hungry_Tail");
				GameObject.Find ("Leg_BL_animation").GetComponent<Animation>().CrossFade("Hungry_BL");
				GameObject.Find ("Leg_BR_animation").GetComponent<Animation>().CrossFade("Hungry_BR");
				GameObject.Find ("Ear_R_animation").GetComponent<Animation>().CrossFade("Hungry_EarR" + Loader.dogs);
				GameObject.Find ("Ear_L_animation").GetComponent<Animation>().CrossFade("Hungry_EarL" + Loader.dogs);
				
				GameObject.Find("Tongue").GetComponent<Animation>().CrossFade("Hungry_Tongue");
				GameObject.Find ("FOOT_R_blue_01").GetComponent<Animation>().CrossFade("Sad_FootR");
				GameObject.Find ("FOOT_L_blue_01").GetComponent<Animation>().CrossFade("Sad_FootL");
			}
		}
	}

    /// <summary>
    /// Only the front legs change, and there is no random-clip guard.
    /// </summary>
    public void Flappy()
    {
        if (GameObject.Find("Head_01") != null)
        {
            GameObject.Find("Leg_FL_animation").GetComponent<Animation>().CrossFade("Flappy_FL");
            GameObject.Find("Leg_FR_animation").GetComponent<Animation>().CrossFade("Flappy_FR");
        }
    }
	// -------------------------------------------------------
	//  Animation Scale
	// -------------------------------------------------------
	
	public void AnimationScale()
	{
		// CrossFadeQueued with QueueMode.PlayNow begins fading to Pet_scale immediately over 0.1 s
		// rather than waiting for the current clip.
		if (!anim.IsPlaying("Pet_random01") &&
			!anim.IsPlaying("Pet_random02") &&
			!anim.IsPlaying("Pet_random03") &&
			!anim.IsPlaying("Pet_random04") &&
			!anim.IsPlaying("Pet_random05"))
		{
			anim.CrossFadeQueued("Pet_scale", 0.1f, QueueMode.PlayNow);
			anim.CrossFadeQueued("Pet_scale", 0.1f, QueueMode.PlayNow);
		}
	}

	// -------------------------------------------------------
	//  Animation Eat
	// -------------------------------------------------------

	public void AnimationEat()
	{
		// Same pattern as AnimationScale, using the Pet_eat clip.
		if (!anim.IsPlaying("Pet_random01") &&
			!anim.IsPlaying("Pet_random02") &&
			!anim.IsPlaying("Pet_random03") &&
			!anim.IsPlaying("Pet_random04") &&
			!anim.IsPlaying("Pet_random05"))
		{
			anim.CrossFadeQueued("Pet_eat", 0.1f, QueueMode.PlayNow);
			anim.CrossFadeQueued("Pet_eat", 0.1f, QueueMode.PlayNow);
		}
	}

	// -------------------------------------------------------
	//  Eyes follow the pointer
	// -------------------------------------------------------

	void Update()
	{
		// Pointer tracking runs only while joyUp is 0; any other value leaves the pupils where
		// they last were.
		if (Loader.besoins.joyUp == 0)
        {
			originLeft = leftEye.position;
			originRight = rightEye.position;

			// The origin of the ray through the pointer is a world point on the camera's near
			// plane under the pointer.
			Vector3 newPlane = Camera.main.ScreenPointToRay(Input.mousePosition).origin;

			// The offset toward the pointer is capped at 0.075 units. An offset of (0.3, 0.4, 0),
			// with length 0.5, becomes (0.045, 0.06, 0). The z difference is part of the offset,
			// so depth can shift as well.
			Vector3 eyesPosLeft = newPlane - originLeft ;
			eyesPosLeft = Vector3.ClampMagnitude(eyesPosLeft, 0.075f);

			Vector3 eyesPosRight = newPlane - originRight ;
			eyesPosRight = Vector3.ClampMagnitude(eyesPosRight, 0.075f);

			// Lerp with t = 5 × deltaTime gives a frame-rate-scaled ease. At 60 fps, t is about
			// 0.083, so each pupil covers roughly 8% of the remaining distance per frame.
			rightEyes[eyesNow].transform.position = Vector3.Lerp(rightEyes[eyesNow].transform.position, originRight + eyesPosRight, 5 * Time.deltaTime); 
			leftEyes[eyesNow].transform.position = Vector3.Lerp(leftEyes[eyesNow].transform.position, originLeft +eyesPosLeft, 5 * Time.deltaTime); 
		}
	}
}
