/*
 * Pulses material v's colour between black and white. girilen steps i by 1 and sets grey level z =
 * i/255, reversing at 1 and at 0. Update copies z into the colour.
 */
using UnityEngine;

public class rekler : MonoBehaviour {
    public Material v;
    float i = 1;
    float z;
    bool gircik = true;
    void Start () {
        InvokeRepeating("girilen", 0.1f, 0.001f);
	}
	
	void Update () {
        v.color = new Color(z, z, z);
    }
    void girilen()
    {
        // z comes from i before the step. At i = 255, z reaches 1, then i becomes 256 and the
        // direction flips.
        z = i / 255;
        if(gircik == true)
        {
            ileri();
        }
        else
        {
            geri();
        }
       
    }
    void ileri()
    {

        i++;
        if(z >= 1)
        {
            gircik = false;
        }

    }
    void geri()
    {
        i--;
        if(z <= 0)
        {
            gircik = true;
        }
    }
}
