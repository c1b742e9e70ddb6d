/*
 * Spins each physics tick, 1 degree about X and 20 about Y; Z is zero.
 */
using UnityEngine;

public class rotationluHareket2 : MonoBehaviour {

	
	void Start () {
	
	}
	
	void FixedUpdate () {
        transform.Rotate(new Vector2(1, 20));
    }
}
