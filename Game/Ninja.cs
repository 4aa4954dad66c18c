/*
 * Runs a stick-bridge game: holding the press grows a stick, and releasing lets it rotate down
 * toward 270 degrees. Trigger flags set by other scripts then decide whether the stick reached the
 * next island. Init finds the scene objects and resets the positions and flags, and End restores
 * the shared player view. Each Update runs through the round's stages: grow, fall, walk out to
 * posEnd, walk back while the island holder slides, then IlotNew scores and slides in a new
 * island. The state is static so Ninja_Player, Ninja_Trigger and Ninja_TriggerEnd can set it.
 */
using UnityEngine;

public class Ninja: MonoBehaviour {

    public static Rigidbody2D player=null;  
    public static Rigidbody2D stickRB;
    public static Rigidbody2D stickRB02;
    public static Collider2D coll01;
    public static Collider2D coll02;
    public static bool trigger;
    public static int score;
    public static int gameOver;
    public static bool pressed;
    public static bool posEndTrigger;
    public static bool posStartTrigger; 
    public static bool farTrigger; 
    public static bool newPos; 
    public static bool falling; 
    public static Vector3 stickEnd;
    public static Vector3 posEnd;
    public static Vector3 posStart;
    public static Vector3 posIlot;
    public static Vector3 newIlot;
    public static Vector3 newIlotScale;
    /// <summary>
    /// SmoothDamp velocity state for the stick rotation and the island slide; these values must
    /// persist between frames.
    /// </summary>
    private Vector3 velocity = Vector3.zero;
    private Vector3 posVelocity = Vector3.zero;
    public static int coinsInit;
    public static int turn;
    public static Transform tuto;
    public static Transform stick;
    public static Transform pos;
    public static Transform ilot01;
    public static Transform ilot02; 

    public static void Init()
    {
        Games.playerAnims.enabled = false;
        player = GameObject.Find("Player").GetComponent<Rigidbody2D>();
        stick = GameObject.Find("Stick").GetComponent<Transform>();
        stickRB = GameObject.Find("Stick").GetComponent<Rigidbody2D>();
        stickRB02 = GameObject.Find("Sprite - stick").GetComponent<Rigidbody2D>();
        pos = GameObject.Find("Position").GetComponent<Transform>();
        ilot01 = GameObject.Find("Sprite - ilot01").GetComponent<Transform>();
        ilot02 = GameObject.Find("Sprite - ilot02").GetComponent<Transform>();
        coll01 = GameObject.Find("Sprite - ilot01 End").GetComponent<Collider2D>();
        coll02 = GameObject.Find("Sprite - ilot02 End").GetComponent<Collider2D>();
        tuto = GameObject.Find("Tuto - Ninja").GetComponent<Transform>(); 
  
        Games.playerPos.localPosition = new Vector3(-380, -25, 0);
        Games.playerScale.localScale = new Vector3(0.35f, 0.35f, 0.35f);
        // Zeroing the child leaves Games.playerPos as the only thing that places the player.
        player.gameObject.GetComponent<Transform>().localPosition = Vector3.zero;
        // Kept kinematic so physics leaves the player alone until Ninja_Player releases it after a
        // failure.
        player.isKinematic = true;
        stickRB02.isKinematic = true;
        stickRB02.transform.localPosition = new Vector3(0, 97, 0);
        stickRB02.transform.localEulerAngles = new Vector3(0, 0, 0);

        // Target rotation for a fallen stick: flat at 270 degrees.
        stickEnd = new Vector3(0, 0, 270);
        posEnd = new Vector3(7000, -25, 0);
        posStart = new Vector3(-380, -25, 0);
        posIlot = new Vector3(-1000, 0, 0);
        // A y scale of 0.2 is the resting length. Update treats anything above 0.2 as a stick that
        // was grown.
        stick.localScale = new Vector3(1, 0.2f, 1);
        // localEulerAngles reads back in 0..360, so -0.25 becomes 359.75, which is above the 271
        // fall check, and the fall eases down from there to 270.
        stick.localEulerAngles = new Vector3(0, 0,-0.25f);

        ilot01.localPosition = new Vector3(-396, -429, 0);
        ilot01.localScale = new Vector3(1, 1, 1);
        newIlotScale = new Vector3(1, 1, 1);

        coll02.enabled = true;

        posEndTrigger = false; 
        posStartTrigger = false; 
        newPos = false;
        falling = false;
        trigger = false;
        farTrigger = false;


        // An x of 0 marks the tutorial as visible; the first press moves it away.
        tuto.localPosition = new Vector3(0, 0, 0);

        Games.shadow.enabled = false;
        Games.timer.localPosition = new Vector3(-2000, 552, 0);
        Games.scoreLabel.text = "0";
        score = 0;
        gameOver = 0;

        // Snapshot of the saved coins, so the game-over reward shows only the coins earned in this
        // run.
        coinsInit = PlayerPrefs.GetInt("Coins");
    }
	
    public static void End()
    {
        Games.playerAnims.enabled = true;
        Games.timer.localPosition = new Vector3(-314f, 552f, 0);
        player.isKinematic = true;
        player.gameObject.GetComponent<Transform>().localPosition = Vector3.zero;
        Games.playerPos.localPosition = Games.initPos;
        Games.playerScale.localScale = Games.initScale;
        Games.shadow.enabled = true;

    }


	void Update () {

		// The stick grows only while held, before it has reached the island and before the walk
		// back starts.
		if (pressed && !trigger && !posEndTrigger) { 

            if (tuto.localPosition.x == 0)
            {
                tuto.localPosition = new Vector3 (-2000, 0, 0);
            }

			if (Loader.audioPlus.clip != Loader.son.ninja) {
				Loader.audioPlus.clip = Loader.son.ninja; 
				Loader.audioPlus.Play ();
			}
				
			// The stick grows 2 units of scale per second up to 8, so going from 0.2 to the cap
			// takes 3.9 seconds.
			stick.localScale = new Vector2 (1,Mathf.Clamp (stick.localScale.y + 2 * Time.deltaTime, 0, 8));   
		} else {
            if (stick.localScale.y > 0.2f)
            {
                falling = true;
                // Eases toward 270 degrees with 0.2 s smoothing; velocity carries the rate over to
                // the next frame.
                stick.localEulerAngles = Vector3.SmoothDamp(stick.localEulerAngles, stickEnd, ref velocity, 0.2f);
            }
		}
			
		if (stick.localEulerAngles.z < 271 && falling) {
			falling = false;
			// The stick counts as landed only if both trigger (Ninja_Trigger) and farTrigger
			// (Ninja_TriggerEnd) were set. Otherwise coll02 is turned off, so the walk cannot stop
			// at the island end.
			if (!(trigger && farTrigger)) {
				gameOver = 1;
				coll02.enabled = false;
			}
		}

		if (!falling && !posEndTrigger && !pressed) {
            // The isKinematic check stops the walk once Ninja_Player has handed the player to
            // physics.
            if (stick.localScale.y > 0.2f && player.isKinematic)
            {
                // Walks at 800 units per second toward x 7000 until the ilot02 End contact sets
                // posEndTrigger.
                Games.playerPos.localPosition = Vector3.MoveTowards(Games.playerPos.localPosition, posEnd, 800 * Time.deltaTime );
            }	
		}	

		if (posEndTrigger ) {
            Games.playerPos.localPosition = Vector3.MoveTowards(Games.playerPos.localPosition, posStart, 800 * Time.deltaTime );
			// The island holder slides away in step with the walk back. Enabling coll01 lets the
			// contact with ilot01 End set posStartTrigger.
			pos.localPosition = Vector3.MoveTowards(pos.localPosition, posIlot, 800 * Time.deltaTime);
			coll01.enabled = true; 
		}

		if (posStartTrigger) {
			coll01.enabled = false; 
			// Clearing both flags stops the walk-back block from the next frame on, and IlotNew
			// then sets up the next round.
			posEndTrigger = false; 
			posStartTrigger = false; 
            IlotNew();
		}

		if (newPos) {
			ilot02.localPosition =  Vector3.SmoothDamp(ilot02.localPosition, newIlot, ref posVelocity, 0.2f);

			// The island slides left from x 700. Coming within 10 units of the target counts as
			// arrival and re-arms the landing flags.
			if (ilot02.localPosition.x < newIlot.x + 10) {
				trigger = false; 
				farTrigger = false; 
				newPos = false; 
			}
		}
			
	}

    public static void IlotNew()
    {  
		// Each crossing adds one saved coin as well as one point.
		PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 1);
        score += 1;
		GameObject.Find ("Ninja - diamond").GetComponent<Animation> ().Rewind ();
		GameObject.Find ("Ninja - diamond").GetComponent<Animation> ().Play();
		GameObject.Find ("Ninja - +1").GetComponent<Animation> ().Rewind ();
		GameObject.Find ("Ninja - +1").GetComponent<Animation> ().Play();
		Loader.audioPlus.clip = Loader.son.point; 
		Loader.audioPlus.Play ();
		Games.scoreLabel.text = score.ToString();
        pos.localPosition = new Vector3(0, 0, 0);
        ilot02.localPosition = new Vector3(700, -429, 0);
        // Island width is random in 0.2..1.1. The boat gets the inverse x scale, so 0.5 gives 2
        // and the two scales multiply to 1.
        ilot02.localScale = new Vector3(Random.Range(0.2f, 1.1f), 1, 1);
        GameObject.Find("Sprite - boat").transform.localScale = new Vector3(1 / ilot02.localScale.x, 1, 1);
        // Integer range, so the island's target x is -200..374.
        newIlot = new Vector3(Random.Range(-200, 375), -429, 0);
        // Puts the stick back to its resting length and angle so the next press starts from the
        // beginning.
        stick.localScale = new Vector3(1, 0.2f, 1);
        stick.localEulerAngles = new Vector3(0, 0, -0.25f);
        newPos = true; 
    }

    public void Press()
    {
        // Input is ignored while the stick falls, so pressed cannot change partway through a fall.
        if (!falling)
        {
            pressed = true;
        }
    }

    public void Release()
    {
        if (!falling)
        {
            pressed = false;
        }
    }

}
