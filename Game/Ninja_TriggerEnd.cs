/*
 * Sets Ninja.farTrigger on entering "Sprite - ilot02"; Ninja needs both flags set.
 */
using UnityEngine;

public class Ninja_TriggerEnd : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.name == "Sprite - ilot02")
        {
            Ninja.farTrigger = true;
        }
    }
}
