/*
 * Handles race contacts. A diamond trigger gives 2 saved coins, plays its particles and sound,
 * hides the sprite until Enemie.Voie shows it again, and replays that lane's +1 label. A collision
 * with any obstacle sets Race.gameOver, which freezes Enemie movement, and schedules GameOver
 * after one second. GameOver opens the result screen, saves a new best score and may grant the
 * daily reward.
 */
using UnityEngine;

public class Race_Score : MonoBehaviour
{

    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.name == "Sprite - diamond Race 01" || other.name == "Sprite - diamond Race 02" || other.name == "Sprite - diamond Race 03")
        {
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 2);

            other.GetComponent<ParticleSystem>().Play();
            other.GetComponent<UISprite>().enabled = false;
			Loader.audioPlus.clip = Loader.son.point; 
			Loader.audioPlus.Play ();

			if (other.name == "Sprite - diamond Race 01") {
				// Rewinding first restarts the label animation even if it is still playing.
				Race.label01.Rewind (); 
				Race.label01.Play (); 
			}
			if (other.name == "Sprite - diamond Race 02") {
				Race.label02.Rewind (); 
				Race.label02.Play (); 
			}
			if (other.name == "Sprite - diamond Race 03") {
				Race.label03.Rewind (); 
				Race.label03.Play (); 
			}

        }

    }

    void OnCollisionEnter2D(Collision2D coll)
    {
		if (coll.gameObject.name == "Sprite - enemie 01" || coll.gameObject.name == "Sprite - enemie 02" || coll.gameObject.name == "Sprite - enemie 03")
        {
			Race.gameOver = 1;
            Invoke("GameOver", 1.0f);
			// The camera animation and crash sound play only while no active "Game over - main"
			// object exists and Loader.raceQuit is 1.
			if(GameObject.Find("Game over - main") == null && Loader.raceQuit == 1 && Race.gameOver == 1)
			{
				Camera.main.GetComponent<Animation>().Play();
				Loader.audioPlus.clip = Loader.son.gameOverFlap; 
				Loader.audioPlus.Play ();
			}
        }


    }

    void GameOver()
    {
		// Every obstacle hit schedules this method; once an active "Game over - main" exists,
		// later calls do nothing.
		if(GameObject.Find("Game over - main") == null && Loader.raceQuit == 1 && (Race.gameOver == 1))
        {

			Loader.GameOver ();
            Loader.audioPlus.clip = Loader.son.gameOver;
            Loader.audioPlus.Play();
			// Switches FixedUpdate to read the horizontal axis instead of the accelerometer.
			Race.forTouchDevice = false; 

			// Coins earned this run: the current total minus the snapshot Race.Init took,
			// including 2 per diamond.
			GameObject.Find("Label - game over reward").GetComponent<UILabel>().text = "+ " + (PlayerPrefs.GetInt("Coins") - Race.coinsInit).ToString();

			UILabel bestScore = GameObject.Find("Label - HighScore").GetComponent<UILabel>();
			bestScore.enabled = false;
			if (Race.score > PlayerPrefs.GetInt("ScoreRace"))
			{
			    PlayerPrefs.SetInt("ScoreRace", Race.score);
			    bestScore.enabled = true;
			}

			//Daily Challenge
			if (PlayerPrefs.GetInt("DailyRace") == 1 && Race.score >= 30 && PlayerPrefs.GetInt("Today") != Daily_Challenge.day)
			{
			    // Needs a score of 30 or more and pays 50 coins once per recorded day.
			    PlayerPrefs.SetInt("Today", Daily_Challenge.day);
			    PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 50);
 			    PlayerPrefs.SetInt("DailyRace", 0);
			    Loader.DailyGift();
			    Loader.audioPlus.clip = Loader.son.dailyGift; 
			    Loader.audioPlus.Play();
			}
        }
    }
}
