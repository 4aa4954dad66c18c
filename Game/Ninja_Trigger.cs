/*
 * Sets Ninja.trigger when this collider enters the island "Sprite - ilot02".
 */
using UnityEngine;

public class Ninja_Trigger : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.name == "Sprite - ilot02")
        {
            Ninja.trigger = true;
        }
    }
}
