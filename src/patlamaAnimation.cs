/*
 * Plays a looping explosion over seven sprite objects. A timer drives the sequence, and each
 * threshold it crosses shows a sprite on one object and nudges it diagonally by kayma. The same
 * threshold also clears another object. The inspector arrays need at least seven objects and three
 * sprites.
 */
using UnityEngine;

public class patlamaAnimation : MonoBehaviour {
    public Sprite[] patlamaAnimationIcin;
	public GameObject[] patlamaAnimationGameObje;
    float zaman;
    bool ikinciAnimationGir = false;
    float kayma = 0.002f;
	void Start () {
        patlamaAnimationGameObje[0].GetComponent<SpriteRenderer>().sprite = patlamaAnimationIcin[0];
    }
	
	void Update () {
        // Every block below whose threshold the timer has passed runs again each frame, so visible
        // pieces keep drifting. For example, at zaman = 0.12 the first two blocks run: object 6 is
        // cleared, object 0 is shown and moved, object 3 is cleared, and object 4 gets sprite 2
        // and is moved.
        zaman += Time.deltaTime;
        if(zaman > 0.0f)
        {
            patlamaAnimationGameObje[6].GetComponent<SpriteRenderer>().sprite = null;
            patlamaAnimationGameObje[0].GetComponent<SpriteRenderer>().sprite = patlamaAnimationIcin[0];
            patlamaAnimationGameObje[0].transform.Translate(kayma, kayma, 0.0f);
        }
        if (zaman > 0.1f)
        {
            patlamaAnimationGameObje[3].GetComponent<SpriteRenderer>().sprite = null;
            patlamaAnimationGameObje[4].GetComponent<SpriteRenderer>().sprite = patlamaAnimationIcin[2];
            patlamaAnimationGameObje[4].transform.Translate(kayma, kayma, 0.0f);
        }
        if (zaman > 0.15f)
        {
            patlamaAnimationGameObje[1].GetComponent<SpriteRenderer>().sprite = null;
            patlamaAnimationGameObje[2].GetComponent<SpriteRenderer>().sprite = patlamaAnimationIcin[0];
            patlamaAnimationGameObje[2].transform.Translate(kayma, kayma, 0.0f);
        }
        if (zaman > 0.2f)
        {
            patlamaAnimationGameObje[5].GetComponent<SpriteRenderer>().sprite = null;
            patlamaAnimationGameObje[6].GetComponent<SpriteRenderer>().sprite = patlamaAnimationIcin[0];
            patlamaAnimationGameObje[6].transform.Translate(kayma, kayma, 0.0f);
        }
        // This runs after the first block in the same frame, so object 0 ends up hidden from 0.25
        // s onwards. The order of the blocks decides which update wins.
        if (zaman > 0.25f)
        {
            patlamaAnimationGameObje[0].GetComponent<SpriteRenderer>().sprite = null;
            patlamaAnimationGameObje[1].GetComponent<SpriteRenderer>().sprite = patlamaAnimationIcin[0];
            patlamaAnimationGameObje[1].transform.Translate(kayma, kayma, 0.0f);
        }
        if (zaman > 0.3f)
        {
            patlamaAnimationGameObje[4].GetComponent<SpriteRenderer>().sprite = null;
            patlamaAnimationGameObje[5].GetComponent<SpriteRenderer>().sprite = patlamaAnimationIcin[0];
            patlamaAnimationGameObje[5].transform.Translate(kayma, kayma, 0.0f);
        }
        if (zaman > 0.35f)
        {
            patlamaAnimationGameObje[2].GetComponent<SpriteRenderer>().sprite = null;
            patlamaAnimationGameObje[3].GetComponent<SpriteRenderer>().sprite = patlamaAnimationIcin[0];
            patlamaAnimationGameObje[3].transform.Translate(kayma, kayma, 0.0f);
            ikinciAnimationGir = true;
            // Resetting the timer restarts the cycle, which takes about 0.35 s. On the next frame
            // only the first block runs, and it hides object 6.
            zaman = 0.0f;
        }
       


    }
}
