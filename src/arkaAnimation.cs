using UnityEngine;

public class arkaAnimation : MonoBehaviour {

    public Sprite[] arkaAnimationResimleri;
    SpriteRenderer spriteRenderer;
    int counter = 0;
    void Start()
    {
        InvokeRepeating("gir", 0.1f, 0.01f);
        spriteRenderer = GetComponent<SpriteRenderer>();
    }
    //bg nin sprite renderer ina siradaki image sprite i ver, 0.01 saniyede bir bu işlemi yap
    void gir()
    {
        spriteRenderer.sprite = arkaAnimationResimleri[counter++];
        //6. resimden sonra ilk resimden baslamasi icin counteri sıfırla
        if (counter == 6)
            counter = 0;
    }
}
