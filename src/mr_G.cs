/*
 * Animates a collectible by swapping between two sprites every 0.1 s. While the player's
 * getpausebuton is true, the sprite is cleared and the swapping stops. Touching an object tagged
 * "altinaDegdi" makes it spin about Y until its timer passes 1.2 s. Touching the Player calls
 * setCounter and destroys the object. The karakter on the Player-tagged object is looked up once
 * in Start and shared by every method.
 */
using UnityEngine;

public class mr_G : MonoBehaviour {
    public Sprite[] forMr_g;
    SpriteRenderer spriteRenderer;
    float zamantut;
    karakter karakter_;
    /// <summary>
    /// False means the object is spinning; the trigger sets it and the 1.2 s check in Update clears
    /// it.
    /// </summary>
    bool donsunmuDonmesinmi = true;
    /// <summary>
    /// Chooses the next frame: true shows forMr_g[0] and false shows forMr_g[1].
    /// </summary>
    bool birIki = true;
    void Start () {
        // The first call comes 0.1 s later, after Start has assigned spriteRenderer and karakter_.
        // forMr_g therefore needs at least two sprites.
        InvokeRepeating("gir", 0.1f, 0.1f);
        spriteRenderer = GetComponent<SpriteRenderer>();
        karakter_ = GameObject.FindGameObjectWithTag("Player").GetComponent<karakter>();
    }
    void Update()
    {
        if (karakter_.getpausebuton() == false)
        {
            if (donsunmuDonmesinmi == false)
            {
                // The timer only advances while spinning. It adds real frame time, so 1.2 s is
                // about 72 frames at 60 fps.
                zamantut += Time.deltaTime;
                transform.Rotate(0.0f, 4f, 0.0f);
            }
            if (zamantut > 1.2)
            {
                donsunmuDonmesinmi = true;
                zamantut = 0;
                transform.rotation = new Quaternion(0, 0, 0, 1);

            }
        }
        if (karakter_.getpausebuton())
        {
            spriteRenderer.sprite = null;
        }
    }
    void gir()
    {
        if (karakter_.getpausebuton() == false)
        {

            if (birIki == true)
            {
                spriteRenderer.sprite = forMr_g[0];
                birIki = false;
            }
            else
            {
                spriteRenderer.sprite = forMr_g[1];
                birIki = true;
            }
        }

    }
    void OnTriggerEnter2D(Collider2D x)
    {
        if (x.gameObject.tag == "altinaDegdi")
        {
            donsunmuDonmesinmi = false;
        }
        if (x.gameObject.tag == "Player")
        {
            karakter_.setCounter();
            Destroy(gameObject);
        }
    }
}
