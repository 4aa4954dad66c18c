/*
 * Moves the three lane obstacles of the race upward, each only while its lane flag in Race is 1
 * and the object's name matches that lane. When an obstacle passes a height limit that drops as
 * Race.turn grows, it adds a point, clears its lane flag and calls Voie. Voie resets this object's
 * sprite to the bottom with a new speed, then marks a random lane active and shows that lane's
 * diamond. It may repeat while two lanes are idle. All instances share the lane flags, so the lane
 * Voie activates can belong to another instance.
 */
using UnityEngine;

public class Enemie : MonoBehaviour {

    private Transform enemie;
    private int speed;
    private int random;

    void Start()
    {
        enemie = GetComponent<Transform>();
        // Starting upward speed in units per second; Voie replaces it with a random value on every
        // respawn.
        speed = 500; 
    }

    void Update()
    {
        if (Race.gameOver == 0)
        {
            // With no lane active, for example right after Race.Init zeroes all three flags, this
            // instance starts one.
            if (Race.voie01 == 0 && Race.voie02 == 0 && Race.voie03 == 0)
            {
                Voie();
            }

            if (Race.voie01 == 1 && name == "Sprite - enemie 01")
            {
                enemie.localPosition =  new Vector3(enemie.localPosition.x, enemie.localPosition.y + Time.deltaTime * speed, 0);

                // The limit is 1000 - turn clamped to 400..1100: turn 0 gives 1000, turn 300 gives
                // 700, and turn 600 or more stays at 400.
                if (enemie.localPosition.y > Mathf.Clamp(1000 - Race.turn,400,1100))
                {
                    // Each pass adds 20 to turn, so after 30 passes the limit reaches its floor of
                    // 400.
                    Race.turn += 20;
                    Race.score += 1;
                    Games.scoreLabel.text = Race.score.ToString();
                    Race.voie01 = 0;
                    Voie();
                    
                }
            }

            if (Race.voie02 == 1 && name == "Sprite - enemie 02")
            {
                enemie.localPosition =  new Vector3(enemie.localPosition.x, enemie.localPosition.y + Time.deltaTime * speed , 0);

                if (enemie.localPosition.y > Mathf.Clamp(1000 - Race.turn, 400, 1100))
                {
                    Race.turn += 20;
                    Race.score += 1;
                    Games.scoreLabel.text = Race.score.ToString();
                    Race.voie02 = 0;
                    Voie();
                }
            }

            if (Race.voie03 == 1 && name == "Sprite - enemie 03")
            {
                enemie.localPosition =  new Vector3(enemie.localPosition.x, enemie.localPosition.y + Time.deltaTime * speed , 0);

                if (enemie.localPosition.y > Mathf.Clamp(1000 - Race.turn, 400, 1100))
                {
                    Race.turn += 20;
                    Race.score += 1;
                    Games.scoreLabel.text = Race.score.ToString();
                    Race.voie03 = 0;
                    Voie();
                }
            }

        }
    }

    void Tuto()
    {
        // Moves the tutorial panel off-screen to x -2000.
        Race.tuto.localPosition = new Vector3(-2000f, 0f, 0f);
    }

    void Voie()
    {
        // An x of 0 means the tutorial is still on screen, so it is hidden two seconds later
        // through Tuto.
        if (Race.tuto.localPosition.x == 0)
        {
            Invoke("Tuto", 2.0f);
        }

        enemie.localPosition = new Vector3(enemie.localPosition.x, -1380, 0);
        // Integer Random.Range excludes its maximum. At turn 0 the speed is 500..749, and from
        // turn 1250 the cap of 2000 gives 500..1999.
        speed = Random.Range(500, Mathf.Clamp ( 750 + Race.turn,750, 2000));
        // Yields 1, 2 or 3, one per lane.
        random = Random.Range(1, 4);

        switch (random)
        {
            case 1:
                // The lane is only activated while at least one of the other two lanes is idle,
                // but its diamond is shown either way.
                if (Race.voie02 == 0 || Race.voie03 == 0)
                {
                    Race.voie01 = 1;
                }
                GameObject.Find("Sprite - diamond Race 01").GetComponent<UISprite>().enabled = true; 
                break;
            case 2:
                if (Race.voie01 == 0 || Race.voie03 == 0)
                {
                    Race.voie02 = 1;
                }
                GameObject.Find("Sprite - diamond Race 02").GetComponent<UISprite>().enabled = true;
                break;
            case 3:
                if(Race.voie01 == 0 || Race.voie02 == 0)
                {
                    Race.voie03 = 1;
                }
                GameObject.Find("Sprite - diamond Race 03").GetComponent<UISprite>().enabled = true;
                break;
        }

        // True when at most one lane is active. Random.Range(1, 10) then gives 1..9, so values
        // 6..9 (4 in 9) call Voie again and reset this sprite once more.
        if ( (Race.voie01 == 0 && Race.voie02 == 0) || (Race.voie02 == 0 && Race.voie03 == 0) || (Race.voie01 == 0 && Race.voie03 == 0))
        {
            random = Random.Range(1, 10);
            if (random > 5) {
                Voie();
            };
        }
    }
}
