/*
 * Pulses the rim colour of this object's shader between black and white. kamera nudges i by 0.1
 * and sets grey gri = i/255, reversing at 1 and at 0. Update writes gri into "_RimColor".
 */
using UnityEngine;

public class shaderCodeDenem : MonoBehaviour {

    float i = 0.1f;
    float gri;
    bool gircik = true;
    void Start()
    {
        InvokeRepeating("kamera", 0.001f, 0.001f);

    }

    void Update()
    {
        // Reading .material gives this renderer its own material instance, so other objects using
        // the shared material keep their rim colour.
        GetComponent<Renderer>().material.SetColor("_RimColor", new Color(gri, gri, gri));
    }

    void kamera()
    {
        gri = i / 255;
        if (gircik == true)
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
        
        // About 2550 steps reach gri = 1; small float rounding builds up over them, so the exact
        // turning point can drift.
        i = i + 0.1f;
        if (gri >= 1)
        {
            gircik = false;
        }
        
    }
    void geri()
    {
        i = i - 0.1f;
        if (gri <= 0)
        {
            gircik = true;
        }
    }
}
