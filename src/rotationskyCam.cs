/*
 * Rotates a sky camera continuously and remembers its angle across loads. Start restores the Euler
 * angles from PlayerPrefs, which default to 0 when unset. After setgir is called, Update saves the
 * current angles every frame.
 */
using UnityEngine;

public class rotationskyCam : MonoBehaviour {
    bool acilariKaydet = false;
	void Start () {
        transform.eulerAngles = new Vector3(PlayerPrefs.GetFloat("xEkseni"), PlayerPrefs.GetFloat("yEkseni"), PlayerPrefs.GetFloat("zEkseni"));
    }
	
	void FixedUpdate () {
        // Note the axes: hizY turns about X and hizX turns about Y.
        transform.Rotate(hizY, hizX, 0.0f);
        
	}
    void Update()
    {
        if(acilariKaydet == true)
        {
            PlayerPrefs.SetFloat("xEkseni", transform.eulerAngles.x);
            PlayerPrefs.SetFloat("yEkseni", transform.eulerAngles.y);
            PlayerPrefs.SetFloat("zEkseni", transform.eulerAngles.z);
        }
    }
    public void setgir()
    {
        acilariKaydet = true;
    }
    /// <summary>
    /// Degrees per physics tick; both can be set in the inspector.
    /// </summary>
    public float hizX = 0.1f;
    public float hizY = 0.02f;
}
