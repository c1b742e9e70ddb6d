/*
 * Moves the menu character through its Rigidbody2D. While girdi is set, elapsed time steps its
 * horizontal speed down from 10 to 1. Touching the trigger named carptigindaHizlan stops it,
 * clears girdi, resets the timer and starts the hizlansin phase. One second into that phase it
 * runs at 50, makes the camera its child and calls setAnimationhiz on the tagged arkaAnimationMenu
 * every frame. It jumps back to x 0 whenever the camera reaches x 900.
 */
using UnityEngine;

public class AnaMenuKarakter : MonoBehaviour {
	public bool girdi;
	private float bolumSonuZaman;
	private bool hizlansin;
	public Camera cam;
	private arkaAnimationMenu menuArkaAnimation; 

	
	void Start ()
	{
		 menuArkaAnimation= GameObject.FindGameObjectWithTag ("ArkaAnimationMenu").GetComponent<arkaAnimationMenu> ();
		 
	}
	
	void Update ()
	{
		if (girdi)
		{
			bolumSonuZaman += Time.deltaTime;
			// These checks are not exclusive, so the last threshold passed wins. At 1.5 s the
			// blocks for 0, 1, 1.2 and 1.4 all run, and the velocity ends at 7.
			if (bolumSonuZaman > 0)
			{
				GetComponent<Rigidbody2D>().velocity= new Vector3 (10,0,0);
			}
			if (bolumSonuZaman>1)
			{
				GetComponent<Rigidbody2D>().velocity= new Vector3 (9,0,0);
			}
			if (bolumSonuZaman>1.2)
			{
				GetComponent<Rigidbody2D>().velocity= new Vector3 (8,0,0);
			}
			if (bolumSonuZaman>1.4)
			{
				GetComponent<Rigidbody2D>().velocity= new Vector3 (7,0,0);
			}
			if (bolumSonuZaman>1.6)
			{
				GetComponent<Rigidbody2D>().velocity= new Vector3 (6,0,0);
			}
			if (bolumSonuZaman>1.8)
			{
				GetComponent<Rigidbody2D>().velocity= new Vector3 (5,0,0);
			}
			if (bolumSonuZaman>2)
			{
				GetComponent<Rigidbody2D>().velocity= new Vector3 (4,0,0);
			}
			if (bolumSonuZaman>2.2)
			{
				GetComponent<Rigidbody2D>().velocity= new Vector3 (3,0,0);
			}
			if (bolumSonuZaman>2.4)
			{
				GetComponent<Rigidbody2D>().velocity= new Vector3 (2,0,0);
			}
			if (bolumSonuZaman>2.6)
			{
				GetComponent<Rigidbody2D>().velocity= new Vector3 (2,0,0);
			}
			if (bolumSonuZaman>3)
			{
				GetComponent<Rigidbody2D>().velocity= new Vector3 (1,0,0);
			}
		}
		if (hizlansin)
		{
			bolumSonuZaman += Time.deltaTime;
			if (bolumSonuZaman >= 1)
			{
				GetComponent<Rigidbody2D>().velocity= new Vector3 (50,0,0);
				cam.transform.parent = transform;
				menuArkaAnimation.setAnimationhiz();
				if(cam.transform.position.x >= 900)
				{
					// Because the camera is now a child, moving the character back also carries
					// the camera back, which makes the run loop.
					transform.position = new Vector3(0,transform.position.y,0);
				}
			}
		}
	}
	void OnTriggerEnter2D (Collider2D x)
	{
		if (x.gameObject.name == "carptigindaHizlan")
		{
			girdi = false;
			GetComponent<Rigidbody2D>().velocity= new Vector3 (0,0,0);
			hizlansin = true;
			bolumSonuZaman = 0;
		}
	}
}
