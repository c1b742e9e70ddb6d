/*
 * Spins the object 5 degrees about both X and Y every physics tick.
 */
using UnityEngine;

public class rotationluHareket : MonoBehaviour {
	void Start () {
	
	}
	
	void FixedUpdate () {
        transform.Rotate(new Vector3(5, 5, 0));
        
    }
}
