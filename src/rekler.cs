/*
 * Pulses material v's colour between black and white. girilen steps i by 1 and sets grey level gri =
 * i/255, reversing at 1 and at 0. Update copies gri into the colour.
 */
using UnityEngine;

public class rekler : MonoBehaviour {
    public Material v;
    float i = 1;
    float gri;
    bool gircik = true;
    void Start () {
        InvokeRepeating("girilen", 0.1f, 0.001f);
	}
	
	void Update () {
        v.color = new Color(gri, gri, gri);
    }
    void girilen()
    {
        // gri comes from i before the step. At i = 255, gri reaches 1, then i becomes 256 and the
        // direction flips.
        gri = i / 255;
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
        if(gri >= 1)
        {
            gircik = false;
        }

    }
    void geri()
    {
        i--;
        if(gri <= 0)
        {
            gircik = true;
        }
    }
}
