/*
 * Pulses two materials' grey together, stepping i by 2 every 0.01 s; FixedUpdate applies the
 * value. Because i stays even from 2, gri first reaches 1 at i = 256 (about 1.004), so the colour
 * briefly overshoots before reversing.
 */
using UnityEngine;

public class renklerHizBir : MonoBehaviour {
    public Material v;
    public Material v2;
    float i = 2;
    float gri;
    bool gircik = true;
    void Start()
    {
        InvokeRepeating("girilen", 0.1f, 0.01f);
    }

    void FixedUpdate()
    {
        v.color = new Color(gri, gri, gri);
        v2.color = new Color(gri, gri, gri);
    }
    void girilen()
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

        i = i + 2;
        if (gri >= 1)
        {
            gircik = false;
        }

    }
    void geri()
    {
        i = i - 2;
        if (gri <= 0)
        {
            gircik = true;
        }
    }
}
