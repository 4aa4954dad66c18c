/*
 * Drives the timed tapping mini-game with two self-rescheduling Invoke loops. Pipes lights a
 * random button in a random pipe at a shrinking interval, and Timer counts down once a second and
 * settles the game over. Begin resets all pipe animations and starts both loops after two seconds,
 * and End cancels them. Both loops read the shared static Tap.gameOver, which Timer sets to 1 to
 * stop play.
 */
using UnityEngine;


public class Tap_Timer : MonoBehaviour {

	private float timeInit;
	public float speed;
	public Animation[] pipes;

	internal int randomPipe;
	internal float time = 3f;
	internal int timer = 60;
	internal int randomItem = 1;

	 
	//	Gère la boucle du mini jeu

	public void Begin(){

		// Rewind, Play, Sample and then Stop poses every child button animation at its first frame
		// and leaves it stopped, so no button from a previous round stays lit.
		for(int i=0; i<pipes.Length; i++){
			foreach(Transform btn in pipes[i].transform){
				if(btn.GetComponent<Animation>() != null){
					btn.GetComponent<Animation>().Rewind();
					btn.GetComponent<Animation>().Play();
					btn.GetComponent<Animation>().Sample();
					btn.GetComponent<Animation>().Stop();
				}
			}
		}

		time = 1f;
		// Cancelling first keeps a second Begin from running two copies of each loop.
		CancelInvoke("Timer");
		CancelInvoke("Pipes");
		Invoke("Timer", 2f);
		Invoke("Pipes", 2f);
	}



	//	Fin du mini jeu

	public void End(){

		CancelInvoke("Timer");
		CancelInvoke("Pipes");

	}



	public void Pipes(){

		// Once gameOver is not 0, Pipes schedules nothing more, so this loop ends.
		if(Tap.gameOver == 0){

			// Integer Range excludes its maximum, giving pipe 0 to 8, so pipes needs at least nine
			// entries, and item 1 to 4, which selects child "button - pipe 1" to "button - pipe
			// 4".
			randomPipe = Random.Range(0,9);
			randomItem = Random.Range(1,5);
			
			
			// A spawn happens only when all four buttons of the chosen pipe are idle; otherwise
			// Pipes retries after one frame's delta with a new random pick.
			if(!pipes[randomPipe].transform.FindChild("button - pipe 1").GetComponent<Animation>().isPlaying){
				if(!pipes[randomPipe].transform.FindChild("button - pipe 2").GetComponent<Animation>().isPlaying){
					if(!pipes[randomPipe].transform.FindChild("button - pipe 3").GetComponent<Animation>().isPlaying){
						if(!pipes[randomPipe].transform.FindChild("button - pipe 4").GetComponent<Animation>().isPlaying){
							
							
							// The tutorial hand is in use unless it is parked at x -2000; it turns
							// red for item 4 and green for the others, and it moves under the
							// chosen pipe.
							if(Tap.tuto.localPosition.x != -2000f){
								if(randomItem == 4){
									GameObject.Find("Sprite - tuto Hand").GetComponent<UISprite>().color = Color.red;
								}
								else {
									GameObject.Find("Sprite - tuto Hand").GetComponent<UISprite>().color = Color.green;
								}
								Tap.tuto.parent = pipes[randomPipe].transform;
								Tap.tuto.localPosition = new Vector3(0f, -200f, 0f);
							}
							
							
							// Each spawn shortens the wait by speed, kept within 0.4 to 10
							// seconds; starting from Begin's 1 with speed 0.1, the waits are 0.9,
							// 0.8, and so on down to 0.4.
							time = Mathf.Clamp(time - speed, 0.4f, 10f);
							Invoke("Pipes", time);
							
							pipes[randomPipe].Play();
							pipes[randomPipe].transform.FindChild("button - pipe " + randomItem).GetComponent<Animation>().Play();
						}
						else {
							Invoke("Pipes", Time.deltaTime);
						}
					}
					else {
						Invoke("Pipes", Time.deltaTime);
					}
				}
				else {
					Invoke("Pipes", Time.deltaTime);
				}
			}
			else{
				Invoke("Pipes", Time.deltaTime);
			}		

		}
	}




	//	Timer du mini jeu


	private void Timer(){

		if(Tap.gameOver == 0){

			// Clamp(1, 0, 99) is 1, so each call takes one second off the timer.
			timer -= Mathf.Clamp(1, 0, 99);
			Games.timerLabel.text = timer.ToString();


			// Game Over


			if (timer <= 0 && Loader.tapQuit == 1){

				// Game over needs the timer at or below zero and Loader.tapQuit equal to 1;
				// otherwise the count keeps going below zero.
				Tap.gameOver = 1;
				Loader.GameOver();
				Loader.audioPlus.clip = Loader.son.gameOver;
				Loader.audioPlus.Play();
				
				
				UILabel score = GameObject.Find("Label - HighScore").GetComponent<UILabel>();
				score.enabled = false;
				
				Games.timerLabel.text = "0";
				
				// The reward is the coins gained since Tap.coinsInit; the high-score label stays
				// hidden unless the score beats the saved ScoreTap.
				GameObject.Find("Label - game over reward").GetComponent<UILabel>().text = "+ " + (PlayerPrefs.GetInt("Coins") - Tap.coinsInit);
				
				if(Tap.score > PlayerPrefs.GetInt("ScoreTap")){
					PlayerPrefs.SetInt("ScoreTap", Tap.score);          
					score.enabled = true;
				}
				
				
				// Daily Challenge
				
				if(PlayerPrefs.GetInt("DailyTap") == 1 && Tap.score >= 150 && PlayerPrefs.GetInt("Today") != Daily_Challenge.day){
					// The 50-coin daily bonus needs DailyTap set, a score of at least 150, and no
					// claim yet on Daily_Challenge.day; saving Today and clearing the flag block a
					// second claim.
					PlayerPrefs.SetInt("Today", Daily_Challenge.day);
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 50);
					PlayerPrefs.SetInt("DailyTap", 0);
					Loader.DailyGift();
					Loader.audioPlus.clip = Loader.son.dailyGift;
					Loader.audioPlus.Play();
				}
				
				
				
			}

		}		

		// Reschedules whether or not the game is over, so this loop runs until End or another
		// CancelInvoke stops it.
		Invoke("Timer", 1f);
	}



}
