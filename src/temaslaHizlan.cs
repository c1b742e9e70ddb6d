/*
 * Speeds up the player by calling setHizlandir on the player's karakter whenever the Player enters
 * this trigger.
 */
using UnityEngine;

public class temaslaHizlan : MonoBehaviour {
	void Start () {
	
	}
	
	void Update () {
	
	}
    void OnTriggerEnter2D(Collider2D x)
    {
        
        if (x.gameObject.tag == "Player")
        {
            // Looks up the Player by tag again on every contact instead of using the collider x.
            GameObject.FindGameObjectWithTag("Player").GetComponent<karakter>().setHizlandir();
        }
        
        
    }
}
