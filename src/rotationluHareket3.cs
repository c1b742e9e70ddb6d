/*
 * Spins each physics tick, 1 degree about X and hiz degrees about Y.
 */
using UnityEngine;

public class rotationluHareket3 : MonoBehaviour {

    public float hiz;
	void Start () {
	
	}
	
	void FixedUpdate () {
        transform.Rotate(new Vector2(1, hiz));
    }
}
