/*
 * Click handlers for the tap game's buttons. Each one moves the tutorial away if it sits at x 0,
 * changes the timer or the score, and plays the particle system named "Particle " plus the
 * parent's name in a colour for its type. Bonus adds 1 to the timer and Malus takes 5 away.
 * Diamond adds 1 point and 1 saved coin, and Pet adds 2 points.
 */
using UnityEngine;

public class Tap_Buttons : MonoBehaviour
{
    public void Bonus()
    {
		if (Tap.tuto.localPosition.x == 0) {
			Tap.tuto.localPosition = new Vector3 (-2000, 0, 0); 
		}

        // Mathf.Clamp(1, 0, 99) evaluates to 1, so the timer goes up by one, for example 42 to 43.
        Tap.timer.timer += Mathf.Clamp(1,0,99);
        Games.scoreLabel.text = Tap.score.ToString();


        ParticleSystem particle = GameObject.Find("Particle " + transform.parent.name).GetComponent<ParticleSystem>();
        particle.startColor = Color.white;
        particle.Play();

        // Rewind, Play, Sample, then Stop applies the animation's first frame to this button and
        // leaves it stopped there.
        transform.GetComponent<Animation>().Rewind();
        transform.GetComponent<Animation>().Play();
		transform.GetComponent<Animation> ().Sample (); 
		transform.GetComponent<Animation> ().Stop (); 
    }

    public void Malus()
    {
		if (Tap.tuto.localPosition.x == 0) {
			Tap.tuto.localPosition = new Vector3 (-2000, 0, 0); 
		}

		// Evaluates to 5, so a timer of 42 drops to 37.
		Tap.timer.timer -= Mathf.Clamp(5, 0, 99);


        ParticleSystem particle = GameObject.Find("Particle " + transform.parent.name).GetComponent<ParticleSystem>();
        particle.startColor = Color.black;
        particle.Play();

        transform.GetComponent<Animation>().Rewind();
        transform.GetComponent<Animation>().Play();
		transform.GetComponent<Animation> ().Sample (); 
		transform.GetComponent<Animation> ().Stop (); 

    }

    public void Diamond()
    {
		if (Tap.tuto.localPosition.x == 0) {
			Tap.tuto.localPosition = new Vector3 (-2000, 0, 0); 
		}

        // This saved coin counts in the game-over reward through Tap.coinsInit.
        PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") + 1);

        Tap.score += 1;
        Games.scoreLabel.text = Tap.score.ToString();

        ParticleSystem particle = GameObject.Find("Particle " + transform.parent.name).GetComponent<ParticleSystem>();
        particle.startColor = Color.green;
        particle.Play();

        transform.GetComponent<Animation>().Rewind();
        transform.GetComponent<Animation>().Play();
		transform.GetComponent<Animation> ().Sample (); 
		transform.GetComponent<Animation> ().Stop (); 

    }


    public void Pet()
    {
		if (Tap.tuto.localPosition.x == 0) {
			Tap.tuto.localPosition = new Vector3 (-2000, 0, 0); 
		}

		// Pet gives two points and no coin.
		Tap.score += 2;
        Games.scoreLabel.text = Tap.score.ToString();

        ParticleSystem particle = GameObject.Find("Particle " + transform.parent.name).GetComponent<ParticleSystem>();
        particle.startColor = Color.cyan;
        particle.Play();

        transform.GetComponent<Animation>().Rewind();
        transform.GetComponent<Animation>().Play();
		transform.GetComponent<Animation> ().Sample (); 
		transform.GetComponent<Animation> ().Stop (); 


    }
}
