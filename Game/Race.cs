/*
 * Runs the lane-dodging race. Init places the car, the player and the three obstacles, and resets
 * the lane flags, score and turn that Enemie and Race_Score read. FixedUpdate moves the car body
 * rb2D and the player body sideways from the accelerometer or the horizontal axis, clamps both to
 * minX..maxX and pins the car to its starting height. Update eases both bodies' rotation toward a
 * tilt in proportion to their sideways speed. End restores the shared player view and turns back
 * on the collider that Init turned off.
 */
using UnityEngine;

public class Race : MonoBehaviour
{
	public static Rigidbody2D player;
	public static Collider2D coll;
	public static float speed = 1;
	public static int score;
	public static int gameOver;
	public float sidewaysSpeed = 5.0f;
	public float minX = -3.6f;
	public float maxX = 3.6f;
	public float tilt = 2;
	public float titltSpeed = 10;
	public static int coinsInit;
	public static int turn;
	public static Transform tuto;
	public static bool forTouchDevice = true;

	private static float yPos;
	private static Rigidbody2D rb2D;
	public static int voie01; 
	public static int voie02;
	public static int voie03;
	public static float velX; 

	public static Animation label01; 
	public static Animation label02;
	public static Animation label03; 


    public static void Init()
	{
		Games.playerAnims.enabled = false;
		player = GameObject.Find("Player").GetComponent<Rigidbody2D>();
		coll = GameObject.Find("Player").GetComponent<Collider2D>();
		// The player's collider stays off during the race, and End turns it back on.
		coll.enabled = false; 

		label01 = GameObject.Find("Label - +1 01").GetComponent<Animation>(); 
		label02 = GameObject.Find("Label - +1 02").GetComponent<Animation>();
		label03 = GameObject.Find("Label - +1 03").GetComponent<Animation>(); 
		tuto = GameObject.Find("Tuto - Race").GetComponent<Transform>(); 

	    	Games.playerPos.localPosition = new Vector3(0, 350, 0);
	    	Games.playerScale.localScale = new Vector3(0.5f, 0.5f, 0.5f);
	    	player.gameObject.GetComponent<Transform>().localPosition = Vector3.zero;
	    	player.isKinematic = true;

	    	turn = 0;

	    	Games.shadow.enabled = false;
	    	Games.timer.localPosition = new Vector3(-2000, 552, 0);
	    	Games.scoreLabel.text = "0";
	    	score = 0;
	    	gameOver = 0;

	    	// All lanes at 0 makes the first Enemie update start a lane.
	    	voie01 = 0;
	    	voie02 = 0;
	    	voie03 = 0;

	    	rb2D = GameObject.Find("Sprite - car").GetComponent<Rigidbody2D>();
	    	rb2D.transform.localPosition = new Vector3(0, 315, 0);
	    	GameObject.Find("Sprite - enemie 01").transform.localPosition = new Vector3(-270, -1340, 0);
	    	GameObject.Find("Sprite - enemie 02").transform.localPosition = new Vector3(0, -1340, 0);
	    	GameObject.Find("Sprite - enemie 03").transform.localPosition = new Vector3(270, -1340, 0);
	    	rb2D.velocity = Vector3.zero;
	    	rb2D.angularVelocity = 0;
	    	rb2D.isKinematic = true;
	    	rb2D.isKinematic = false;
	    	// This height is recorded after placement, and FixedUpdate holds the car at it every
	    	// step.
	    	yPos = rb2D.position.y;

	    	speed = 1;

	    	coinsInit = PlayerPrefs.GetInt("Coins");
			// True reads the accelerometer. Race_Score sets it to false at game over, so input
			// then comes from the horizontal axis.
			forTouchDevice = true;
			tuto.localPosition = new Vector3 (0, 0, 0); 
			velX = 0;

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
    		coll.enabled = true; 

    }

    void FixedUpdate()
    {
        // For example an input of 0.5 times sidewaysSpeed 5 gives a sideways velocity of 2.5.
        float moveHorizontal =+ (forTouchDevice ? Input.acceleration.x : Input.GetAxis("Horizontal"));

        Vector3 movement = new Vector3(moveHorizontal, 0, 0);
        rb2D.velocity = movement * sidewaysSpeed;
        player.velocity = movement * sidewaysSpeed;

        // Clamping after setting the velocity keeps x within -3.6..3.6, and yPos stops any
        // vertical drift.
        rb2D.position = new Vector3
        (
            Mathf.Clamp(rb2D.position.x, minX, maxX),
            yPos,
            0.0f
        );

        player.position = new Vector3
        (
            Mathf.Clamp(player.position.x, minX, maxX),
            player.position.y,
            0.0f
        );
    }

    void Update()
    {
        // velX updates only while a body is strictly inside the bounds, so at a wall it keeps its
        // last value. The player check runs second and wins.
        if (rb2D.position.x < maxX)
        {
            if (rb2D.position.x > minX)
            {
				velX = rb2D.velocity.x; 
            }
        } 

		if (player.position.x < maxX)
		{
			if (player.position.x > minX)
			{
				velX = player.velocity.x; 
			}
		} 


        // The target angle is velX times -tilt, so velX 2.5 gives -5 degrees. The Lerp factor of
        // deltaTime times 10 closes about a sixth of the gap per frame at 60 fps.
        rb2D.rotation = Mathf.Lerp(rb2D.rotation, velX * -tilt, Time.deltaTime * titltSpeed);
        player.rotation = Mathf.Lerp(player.rotation, velX * -tilt, Time.deltaTime * titltSpeed);
    }

}
