/*
 * Sets up and ends the timed tap game. Init finds the Tap_Timer and the tutorial, resets the score
 * and labels, gives the timer 60 and starts it, and takes the coin snapshot. End stops the timer
 * and restores the shared player view.
 */
using UnityEngine;

public class Tap : MonoBehaviour {

    public static Tap_Timer timer;
    public static int score;
    public static int gameOver;
    public static int coinsInit;
	public static Transform tuto;

    public static void Init()
    {
    	timer = GameObject.Find("Tap Loader").GetComponent<Tap_Timer>();
		tuto = GameObject.Find("Tuto - Tap").GetComponent<Transform>(); 
		tuto.localPosition = new Vector3 (2000, 0, 0); 

        // Moves the player off-screen, to x -2000, for this game.
        Games.playerPos.localPosition = new Vector3(-2000, 150, 0);
        Games.playerScale.localScale = new Vector3(0.5f, 0.5f, 0.5f);

        Games.scoreLabel.text = "0";
        Games.timerLabel.text = "60";
        score = 0;
        gameOver = 0;

        timer.timer = 60;
        timer.Begin();

        coinsInit = PlayerPrefs.GetInt("Coins");
    }

    public static void End()
    {
        timer.End();

        Games.playerPos.localPosition = Games.initPos;
        Games.playerScale.localScale = Games.initScale;
    }
}
