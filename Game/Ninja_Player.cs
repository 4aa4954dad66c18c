/*
 * Turns the player's trigger contacts into Ninja flags by collider name: the far island end sets
 * posEndTrigger and the near island end sets posStartTrigger. Touching the stick end after a
 * failed landing lets physics drop the player and stick, then ends the game half a second later.
 * GameOver saves a new best score and may grant the daily reward.
 */
using UnityEngine;

public class Ninja_Player : MonoBehaviour
{

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.name == "Sprite - ilot02 End")
        {
            Ninja.posEndTrigger = true;
        }

        if (other.name == "Sprite - ilot01 End")
        {
            Ninja.posStartTrigger = true;
        }
        if (other.name == "Sprite - stick End"  && Ninja.gameOver == 1)
        {
            // Going non-kinematic with zero velocity makes the player fall from rest, and the
            // stick is released too.
            Ninja.player.isKinematic = false; 

            Ninja.player.velocity = new Vector2(0, 0);
            Ninja.stickRB02.isKinematic = false; 

            Invoke("GameOver", 0.50f);
        }
    }

    void GameOver()
    {
    	// Resetting Ninja.gameOver to 0 makes any repeated invoke skip this block.
    	if (Loader.ninjaQuit == 1 && Ninja.gameOver == 1) {
			
		Loader.GameOver ();
        	Loader.audioPlus.clip = Loader.son.gameOver;
            	Loader.audioPlus.Play();
    
		Ninja.gameOver = 0;
            
		// The reward is the current coins minus the snapshot from Init, so it includes the coins
		// IlotNew awarded.
		GameObject.Find("Label - game over reward").GetComponent<UILabel>().text = "+ " + (PlayerPrefs.GetInt("Coins") - Ninja.coinsInit).ToString();

		UILabel bestScore = GameObject.Find("Label - HighScore").GetComponent<UILabel>();
		bestScore.enabled = false;
		if (Ninja.score > PlayerPrefs.GetInt("ScoreNinja"))
		{
		    PlayerPrefs.SetInt("ScoreNinja", Ninja.score);
		    bestScore.enabled = true;
		}
            
		//Daily Challenge
		if (PlayerPrefs.GetInt("DailyNinja") == 1 && Ninja.score >= 10 && (PlayerPrefs.GetInt("Today") != Daily_Challenge.day))
		{
		    // Storing the day means a second qualifying run on the same day pays nothing; a score
		    // of 10 or more earns 50 coins.
		    PlayerPrefs.SetInt("Today", Daily_Challenge.day);
		    PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 50);
		    PlayerPrefs.SetInt("DailyNinja", 0);
		    Loader.DailyGift();
		    Loader.audioPlus.clip = Loader.son.dailyGift; 
		    Loader.audioPlus.Play();
		}
    	}
    }
}
