/*
 * Rotates the object by a fixed step every physics tick, but only after setgir has been called
 * once.
 */
using UnityEngine;

public class mainMenuSkyCameraRot : MonoBehaviour {
    bool donsun;
	void Start () {
	
	}
	
	void FixedUpdate () {
        if (donsun)
        {
            this.transform.Rotate(0.04f, 0.3f, 0.0f);
        }

    }
    public void setgir()
    {
        donsun = true;
    }
}
