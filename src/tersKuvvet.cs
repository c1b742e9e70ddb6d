/*
 * Caches the player's karakter in Start, then calls setTersKuvvet whenever the Player enters this
 * 2D trigger.
 */
using UnityEngine;

public class tersKuvvet : MonoBehaviour {
    karakter k;
    void Start()
    {
        k = GameObject.FindGameObjectWithTag("Player").GetComponent<karakter>();
    }
    void OnTriggerEnter2D(Collider2D x)
    {
        if (x.gameObject.tag == "Player")
        {
            k.setTersKuvvet();

        }
    }

}
