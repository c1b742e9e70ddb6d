/*
 * Flies the player's aircraft through a side-scrolling level: it holds a forward speed, pushes
 * upward while the mouse button or touch is held, animates exhaust flames and drives engine
 * sounds. Public setters count collected coins, give a speed boost, invert gravity or end the
 * flight. Ending the flight starts a three-second slowdown, after which the coin ratio becomes a
 * star rating that OnGUI draws and Update saves before loading the next level, or a failure that
 * reloads the same level. A crash, or Restart in the pause menu, runs a two-second explosion
 * sequence and reloads the level. The music position is carried across scene loads in PlayerPrefs
 * under "sesNeredeKaldi".
 */
using UnityEngine;

public class karakter : MonoBehaviour {

	/// <summary>
	/// Seconds since setOyunBitti; Update uses it to pick the current slowdown speed.
	/// </summary>
	private float bolumSonuZaman;
	public float hizi = 3;
	/// <summary>
	/// True during normal flight. setOyunBitti clears it, which stops the forward-speed, flame and
	/// thrust-sound block in Update.
	/// </summary>
	private bool OyunBitti= true;
	private bool bolumSonuIcin = true;
	private float bolumSonuIcinSayac;
	private bool arkaAtesIcin =true;
	private bool guiIcin = true;
	/// <summary>
	/// Seconds the result screen has been shown. OnGUI advances it once altinYildiz is non-zero.
	/// </summary>
	private float timer;
	private bool sonGGGsesi;
	private int altinSayac;
	/// <summary>
	/// Final result: 1 to 3 stars, 4 for failure, 0 while not yet computed.
	/// </summary>
	private int altinYildiz;
	public float hiz = 8;
	private float AtesAnimation;
	public int oyundakiToplamAltin;
	/// <summary>
	/// Every AudioSource on this object. The code indexes up to 4, so at least five must be
	/// attached: 1 follows the thrust button, 2 loops after a boost, 3 plays on a crash and 4 plays
	/// once when stars appear.
	/// </summary>
	private AudioSource[] au;
	private int baslangicCounter;
	private int baslangicCounter2;
	private bool AudimousaBasCek= true;
	private bool audiArkaAtes = true;
	private bool setterskuvvetbool= false;
	public GameObject sonUcagımız;
	private bool carpmaPatlama = true;
	private rotationskyCam rotcamSkyK;
	/// <summary>
	/// False while paused, so Update ignores thrust input.
	/// </summary>
	private bool herseydursun=true;
	private int qualitiysayac;
	private bool bolumsonu = false;
	private int dilDestegiIcin;
	private int z;
	public bool girsinmi=false;
	private bool bolumsonuDedik = false;
	private string exitGame;
	private string AnaMenu;
	private string Resume_;
	private string restart_;
	private int reklamSayaci;
 	private bool reklamSayaciIcin = false;
	private reklam reklamlar;
	private bool reklamlaraGirCik= false;
	/// <summary>
	/// Rebuilt on every access from the current screen size. At 1920x1080 this gives x ≈ 1745, y =
	/// 10 and a 112x63 button, since the integer divisions truncate.
	/// </summary>
	private Rect pauseButonRect => new Rect(Screen.width/1.1f,Screen.height/100,Screen.width/17,Screen.height/17);
	private Rect Resume => new Rect(Screen.width/15,Screen.height/10,Screen.width/5,Screen.height/12);
	private Rect restartGame => new Rect(Screen.width/15,Screen.height/5,Screen.width/5,Screen.height/12);
	private Rect AnaMenuYeDon => new Rect(Screen.width/15,Screen.height/3.35f,Screen.width/5,Screen.height/12);
	private Rect ExitGame => new Rect(Screen.width/15,Screen.height/2.5f,Screen.width/5,Screen.height/12);
	private int reklamgirCik2;
	public Camera came;
	private bool bittiBool = false;
	private bool asaIcin = true;
	public GameObject atesAnimation1,atesAnimation2,atesAnimation3,arkaAtesAnimationGame;
	public GameObject ucanUcakYokOlsun;
	public GameObject patlamaAnimation;
	private float tekratEtDakika;
	public GameObject ates1,ates2,ates3,arkaAtes;

	void Start () {
		// Wraps the stored value back to 0 once it reaches 2 and saves the wrapped value.
		reklamgirCik2 = PlayerPrefs.GetInt ("reklamgirCik2");
		if (reklamgirCik2 >= 2) {
			reklamgirCik2 = 0;
			PlayerPrefs.SetInt ("reklamgirCik2", reklamgirCik2);
		}

		reklamlar = GameObject.FindGameObjectWithTag ("Player").GetComponent<reklam> ();
		reklamSayaci = PlayerPrefs.GetInt ("reklamSayaci");
		dilDestegiIcin = PlayerPrefs.GetInt ("dilDestegiIcin");
		au = GetComponents<AudioSource>();
		timer = 0f;
		// Physics2D.gravity is global, so this undoes any inversion left by setTersKuvvet before
		// the scene reloaded.
		Physics2D.gravity = new Vector3 (0, -3, 0);
		rotcamSkyK = GameObject.FindGameObjectWithTag ("skyboxCam").GetComponent<rotationskyCam>();
		// Records that this level index has been reached, stored under "level" plus the index.
		PlayerPrefs.SetInt("level" + Application.loadedLevel,Application.loadedLevel);
		// Resumes the music where the previous scene stopped; each scene-load path stores this
		// value just before loading.
		GetComponent<AudioSource> ().time = PlayerPrefs.GetFloat("sesNeredeKaldi");
		au [2].Pause();
		au [3].time = 1f;
		au[4].Pause();
		baslangicCounter = PlayerPrefs.GetInt ("baslangicCounter");
		baslangicCounter2 = PlayerPrefs.GetInt ("baslangicCounter2");
		failed = new GUIStyle();


		// A missing key reads as 0 and 0 % 10 is 0, so this fires on the first run and then at 10,
		// 20 and so on.
		if (reklamSayaci % 10 == 0) {
			reklamlar.setreklamTrueOlsun ();

		}
	}

	public bool getreklamlaraGircikiAl(){
		
		return reklamlaraGirCik;
	}
	
	
	/// <summary>
	/// Changes only the in-memory count; the crash sequence in Update writes it to PlayerPrefs.
	/// </summary>
	public void setreklamIntArtir(){
		reklamSayaci++;

	}

	/// <summary>
	/// One-shot flag that the next Update consumes.
	/// </summary>
	public void setTersKuvvet(){
		setterskuvvetbool = true;
	}

	/// <summary>
	/// Ends normal flight: it clears the flames, hides the rear flame, mutes the thrust and boost
	/// sounds and starts the slowdown. A kinematic body ignores gravity and the AddForce calls in
	/// FixedUpdate, so from here only the velocities that Update sets move it.
	/// </summary>
	public void setOyunBitti(){
		AtesAnimation = 0;
		ates1.GetComponent <SpriteRenderer> ().sprite = null;
		ates2.GetComponent <SpriteRenderer> ().sprite = null;
		ates3.GetComponent <SpriteRenderer> ().sprite = null;
		arkaAtes.GetComponent <SpriteRenderer> ().enabled = false;
		OyunBitti = false;
		bolumSonuIcin = false;
		AudimousaBasCek = false;
		au [2].mute = true;
		au [1].mute = true;
		this.GetComponent<Rigidbody2D> ().isKinematic=true;	
	}

	void FixedUpdate(){
	
		// Applies thrust on each physics step while the button is held. After setTersKuvvet, hiz
		// is negative and the same input pushes down.
		if (Input.GetMouseButton (0)) {
				
				
		GetComponent<Rigidbody2D>().AddForce(new Vector3(0,hiz,0));	
		}	

		// The pause-menu labels come only from these two cases; any other stored value leaves them
		// null.
		if (dilDestegiIcin == 0) {
			exitGame="exit";
			AnaMenu="MainMenu";
			Resume_="Resume";
			restart_="Restart";
		}

		if (dilDestegiIcin == 1) {
			exitGame="cikis";
			AnaMenu="anaMenu";
			Resume_="devam";
			restart_="Tekrar";
		}

	
	}

	

	void Update () {
		

		// Values other than 0 or 1 leave the sources as the inspector set them.
		if (baslangicCounter == 0) {
			
			au[0].enabled = true;
		} 
		if (baslangicCounter == 1) {
			au[0].enabled = false;
		}

		
		if (baslangicCounter2 == 0) {
			for(int i=1;i<au.Length;i++){
			au[i].enabled = true;
			}
		} 
		if (baslangicCounter2 == 1) {
			for(int i=1;i<au.Length;i++){
				au[i].enabled = false;
			}
		}
		// Keeps the boost sound looping inside its 0.2–2.6 second span.
		if (au [2].time > 2.6f) {
			au [2].time = 0.2f;
		}

		// OnGUI sets sonGGGsesi when the first result star appears; clearing gggsesi makes the
		// sound play only once.
		if (gggsesi && sonGGGsesi) {
			au[4].time = 1.5f;
			au[4].Play();
			gggsesi = false;
		}

		// Exponential moving average of frame time, moving 10% toward each frame: 0.02 followed by
		// a 0.03 frame gives 0.021.
		deltaTime += (Time.deltaTime - deltaTime) * 0.1f;
		
		// Update still runs at timeScale 0, so this is reapplied every frame until a pause-menu
		// button clears the flag.
		if (pauseButonBoolean) {
			Time.timeScale = 0;
			herseydursun = false;
		}

		if (setterskuvvetbool) {
			Physics2D.gravity = new Vector3 (0, 3, 0);
			hiz *= -1;
			// Rotates the linked aircraft object to match the inverted gravity.
			sonUcagımız.transform.rotation= new Quaternion(-0.1f,0,0, 0);
			setterskuvvetbool = false;
		}
		altinToplandiHesaplamaksurekli ();

		if (bolumsonu) {
			bolumSonuIcinSayac += Time.deltaTime;
			

			// Runs on every frame from six seconds after the "bitti" trigger, so the writes below
			// repeat harmlessly.
			if (bolumSonuIcinSayac >= 6) {
				
				string m = "level" + Application.loadedLevel;

				// Saves the rating only if it beats the stored one: 0 accepts anything, 1 accepts
				// 2 or 3, and 2 accepts 3. A failure (4) is never stored.
				if (altinYildiz != 4) {
					
					if(PlayerPrefs.GetInt("altin"+m) == 0){
						PlayerPrefs.SetInt("altin"+m,altinYildiz);
					}

					if(PlayerPrefs.GetInt("altin"+m)==1){
						if(altinYildiz==3 || altinYildiz==2){
							PlayerPrefs.SetInt("altin"+m,altinYildiz);
						}	
					
					}

					if(PlayerPrefs.GetInt("altin"+m)==2){
						if(altinYildiz==3){
							PlayerPrefs.SetInt("altin"+m,altinYildiz);
						}
					}
						
						}
				
				
					// bolumsonuDedik is set by OnGUI after 10 seconds of result display. asaIcin
					// is false once at least half the coins were taken; failures reload from OnGUI
					// instead.
					if(bolumsonuDedik==true && asaIcin == false){
						PlayerPrefs.SetFloat("sesNeredeKaldi",GetComponent<AudioSource>().time);
						Application.LoadLevel(Application.loadedLevel+1);
					}
					

			}

		} 

		if (OyunBitti==true) {
			// Forces only the horizontal speed; the vertical speed is left to gravity and thrust.
			GetComponent<Rigidbody2D> ().velocity = new Vector3 (hizi, GetComponent<Rigidbody2D> ().velocity.y, 0);

			if(arkaAtesIcin==false){
				arkaAtes.GetComponent <SpriteRenderer>().enabled = true;
			}

			// The thrust sound is paused every frame and restarted only while the button is held,
			// so it stops as soon as input stops.
			au [1].Pause();

			if(herseydursun){
				if (Input.GetMouseButton (0)) {
					animationBaslat();
					AtesAnimation += Time.deltaTime;
					if(AudimousaBasCek){
						au [1].Play();
					}
				}
				// On release the flame timer and sprites reset, so the next press replays the
				// flame start-up frames.
				if (Input.GetMouseButtonUp (0)) {
					AtesAnimation = 0;
					ates1.GetComponent <SpriteRenderer> ().sprite = null;
					ates2.GetComponent <SpriteRenderer> ().sprite = null;
					ates3.GetComponent <SpriteRenderer> ().sprite = null;
					au [1].Pause();
					au[1].time=0;
				
				}
			}
			

		}


		if (bolumSonuIcin == false) {
			bolumSonuZaman += Time.deltaTime;

			// Later thresholds overwrite earlier ones within one frame. At 1.5 s the checks up to
			// 1.4 pass, so the speed ends at 7.
			if(bolumSonuZaman > 0f)
				GetComponent<Rigidbody2D>().velocity= new Vector3(10,0,0);
			if(bolumSonuZaman > 1f)
				GetComponent<Rigidbody2D>().velocity= new Vector3(9,0,0);
			if(bolumSonuZaman > 1.2)
				GetComponent<Rigidbody2D>().velocity= new Vector3(8,0,0);
			if(bolumSonuZaman > 1.4)
				GetComponent<Rigidbody2D>().velocity= new Vector3(7,0,0);
			if(bolumSonuZaman > 1.6)
				GetComponent<Rigidbody2D>().velocity= new Vector3(6,0,0);
			if(bolumSonuZaman > 1.8)
				GetComponent<Rigidbody2D>().velocity= new Vector3(5,0,0);
			if(bolumSonuZaman > 2)
				GetComponent<Rigidbody2D>().velocity= new Vector3(4,0,0);
			if(bolumSonuZaman > 2.2)
				GetComponent<Rigidbody2D>().velocity= new Vector3(3,0,0);
			if(bolumSonuZaman > 2.4)
				GetComponent<Rigidbody2D>().velocity= new Vector3(2,0,0);
			if(bolumSonuZaman > 2.6)
				GetComponent<Rigidbody2D>().velocity= new Vector3(2,0,0);
			// From three seconds on, the star result is recomputed every frame.
			if(bolumSonuZaman > 3f){
				GetComponent<Rigidbody2D>().velocity= new Vector3(0,0,0);
				altinToplandiHesaplamak();

			}

		}

		// Crash sequence: the camera is detached so it stays put while the aircraft is hidden, the
		// explosion is shown and the body spins slowly.
		if (bittiBool) {
			this.GetComponent<Rigidbody2D>().velocity= new Vector3(0,0,0);
			came.transform.parent=null;
			came.transform.rotation = new Quaternion(0,0,0,1);
			atesAnimation1.active=false;
			atesAnimation2.active=false;
			atesAnimation3.active=false;
			arkaAtesAnimationGame.active=false;
			ucanUcakYokOlsun.active = false;
			patlamaAnimation.active=true;
			GetComponent<BoxCollider2D>().isTrigger=true;
			
			tekratEtDakika += Time.deltaTime;
			transform.Rotate(0,0,.1f);
		AudimousaBasCek = false;
		audiArkaAtes = false;
		au [2].mute = true;
			au [1].mute = true;
			// Plays the crash sound only once per sequence.
			if(carpmaPatlama){
				au[3].time=1f;
				au [3].mute = false;
				carpmaPatlama=false;
			}
			// reklamSayaciIcin is set only by a real collision, so a pause-menu restart does not
			// advance the ad counter.
			if(tekratEtDakika >= 1){
				rotcamSkyK.setgir ();
				if(reklamSayaciIcin==true){
					reklamSayaci ++;
					PlayerPrefs.SetInt("reklamSayaci",reklamSayaci);
					reklamSayaciIcin = false;
				}
			}
			// After two seconds the music position is saved and the current level reloads.
			if(tekratEtDakika >= 2){
				PlayerPrefs.SetFloat("sesNeredeKaldi",GetComponent<AudioSource>().time);
				Application.LoadLevel(Application.loadedLevel);
				
			}

		}

	}


	void OnCollisionEnter2D(Collision2D coll){

		// Any collision with a "degdi"-tagged object counts as a crash.
		if (coll.gameObject.tag == "degdi") {
			bittiBool =true;
			reklamSayaciIcin = true;
			
		}

	}

	void OnTriggerEnter2D(Collider2D x) {

		if (x.gameObject.tag == "bitti") {
			bolumsonu = true;
		
		}	
			
			
		}


	/// <summary>
	/// Staggers the flames by hold time. At 0.12 s all three show frame 0, after 0.15 s frame 1 and
	/// after 0.2 s frame 2, so resim needs at least three sprites.
	/// </summary>
	void animationBaslat(){
		if (AtesAnimation > 0f) {
						ates1.GetComponent <SpriteRenderer> ().sprite = resim [0];
				}
				if (AtesAnimation > 0.05f) {
						ates2.GetComponent <SpriteRenderer> ().sprite = resim [0];
				}
				if (AtesAnimation > 0.1f) {
						ates3.GetComponent <SpriteRenderer> ().sprite = resim [0];
				}
				if (AtesAnimation > 0.15f) {
						ates1.GetComponent <SpriteRenderer> ().sprite = resim [1];
						ates2.GetComponent <SpriteRenderer> ().sprite = resim [1];
						ates3.GetComponent <SpriteRenderer> ().sprite = resim [1];
				}
				if (AtesAnimation > 0.20f) {
						ates1.GetComponent <SpriteRenderer> ().sprite = resim [2];
						ates2.GetComponent <SpriteRenderer> ().sprite = resim [2];
						ates3.GetComponent <SpriteRenderer> ().sprite = resim [2];
				}
		
	}

	/// <summary>
	/// Thresholds use integer division. With 7 coins in the level, 7*50/100 = 3 and 7*80/100 = 5,
	/// so 3 coins give one star, 5 give two and all 7 give three. Fewer than 3 leaves asaIcin true
	/// and gives 4, a failure. A level with 0 coins gives three stars.
	/// </summary>
	private void altinToplandiHesaplamak(){

		if (altinSayac >=oyundakiToplamAltin*50/100) {

			altinYildiz=1;
			asaIcin = false;
		}

		if (altinSayac >=oyundakiToplamAltin*80/100) {
			altinYildiz=2;
			asaIcin = false;
		}

		if (altinSayac==oyundakiToplamAltin) {
			altinYildiz =3;
			asaIcin = false;
		}
		if (asaIcin) {
			altinYildiz=4;
			
		}



	}
	int altinYildizSon;
	bool yuzdeElli=false,yuzdeSeksen =false,yuzdeTam=false;
	/// <summary>
	/// Live HUD level for OnGUI: altinYildizSon stays 0 below half the coins, then becomes 1, 2 or
	/// 3 as the same thresholds are passed. It relies on altinSayac only rising.
	/// </summary>
	private void altinToplandiHesaplamaksurekli(){
		
		if (altinSayac >=oyundakiToplamAltin*50/100) {
			
			yuzdeElli= true;
			if (altinSayac >=oyundakiToplamAltin*80/100) {
				
				yuzdeElli = false;
				yuzdeSeksen = true;
				if (altinSayac==oyundakiToplamAltin) {
					
					yuzdeSeksen = false;
					yuzdeTam=true;
				
				}
			}

			if (yuzdeElli) {
				altinYildizSon=1;

			}else
				if (yuzdeSeksen) {
				altinYildizSon=2;

			}else
				if (yuzdeTam) {
				altinYildizSon=3;
			}
			

		}
		
		if (altinSayac==oyundakiToplamAltin) {
			
		}
		if (asaIcin) {
			
		}
		
	}
	
	public void setCounter(){
		
		altinSayac++;
		
		
	}

	/// <summary>
	/// Speed boost: the forward speed rises to 20, the rear flame is shown and the boost sound
	/// starts unless a crash has silenced it.
	/// </summary>
	public void setHizlandir(){

		hizi = 20;
		arkaAtesIcin = false;
		if (audiArkaAtes) {
			au[2].Play();
		}	
	}
	float deltaTime = 0.0f;

	Rect yildizbir;
	Rect yildiziki;
	Rect yildizuc;
	Rect GGG_;
	Rect GGG__;
	Rect GGG___;
	public Texture2D yildiz;
	public Texture2D GGG;
	public GUIStyle guistyle,guistyle2,guistyle3;
	GUIStyle failed;
	bool gggsesi = true;
	private float yildizanimationcounter;


	public Sprite[] resim;
	
		/// <summary>
		/// Unity can call OnGUI more than once per frame, and each call adds Time.deltaTime, so the
		/// timers advanced here can run ahead of real time.
		/// </summary>
		void  OnGUI (){
	

		if(pauseButonBoolean == false){
			int w = Screen.width,h = Screen.height;
			// Font sizes scale with screen height: at 1080 the buttons use 1080*2/50 = 43 and the
			// failure text 216.
			pauseButon.fontSize = h*2/50; 
			butonguiStyle.fontSize = h*2/50;
			failed.fontSize= h*2/10;
			
			if(GUI.Button(pauseButonRect,string.Empty,pauseButon)){
				pauseButonBoolean = true;

			}

			// Only the label matching altinYildizSon pulses. It cycles over 0.3 s, shifting
			// position, colour and size, and is not drawn before 0.1 s of each cycle. The other
			// labels are drawn still. The counter is shared, but only one branch uses it at a
			// time.
			if (altinYildizSon == 1) {
				yildizanimationcounter+=Time.deltaTime;
				if(yildizanimationcounter>= 0.1f ){
				Yaz (new Vector2 (Screen.width   - (Screen.width / 2), Screen.height-Screen.height/1.01f), "1-G", guistyle, 1,Color.black, Color.cyan);
					guistyle.fontSize = h*2/35;
				}
				
				if(yildizanimationcounter>= 0.2){
					Yaz (new Vector2 (Screen.width   - (Screen.width / 2.05f), Screen.height-Screen.height/1.01f), "1-G", guistyle, 1,Color.white, Color.cyan);
					guistyle.fontSize = h*2/34;
				}
				if(yildizanimationcounter>= 0.3){
					Yaz (new Vector2 (Screen.width   - (Screen.width / 2.1f), Screen.height-Screen.height/1.01f), "1-G", guistyle, 1,Color.black, Color.cyan);
					guistyle.fontSize = h*2/33;
					yildizanimationcounter =0;
				}

			}else{
				guistyle.fontSize = h*2/35;
				Yaz (new Vector2 (Screen.width   - (Screen.width / 2f), Screen.height-Screen.height/1.01f), "1-G", guistyle, 1,Color.black, Color.cyan);

			}
				
			if (altinYildizSon == 2) {

				yildizanimationcounter+=Time.deltaTime;
				if(yildizanimationcounter>=0.1f ){

				Yaz (new Vector2 (Screen.width   - (Screen.width / 2.78f), Screen.height-Screen.height/1.01f), "2-G ", guistyle2, 1,Color.black,Color.cyan);
					guistyle2.fontSize = h*2/35;
				}
				
				if(yildizanimationcounter>=0.2){
					Yaz (new Vector2 (Screen.width   - (Screen.width / 2.88f), Screen.height-Screen.height/1.01f), "2-G ", guistyle2, 1.5f,Color.white,Color.cyan);
					guistyle2.fontSize = h*2/34;
				}
				if(yildizanimationcounter>=0.3){
					Yaz (new Vector2 (Screen.width   - (Screen.width / 2.98f), Screen.height-Screen.height/1.01f), "2-G ", guistyle2, 2.0f,Color.white,Color.cyan);
					guistyle2.fontSize = h*2/33;
					yildizanimationcounter =0;
				}

			}else{
				guistyle2.fontSize = h*2/35;

				Yaz (new Vector2 (Screen.width   - (Screen.width / 2.78f), Screen.height-Screen.height/1.01f), "2-G ", guistyle2, 1,Color.black,Color.cyan);

			}

			if (altinYildizSon == 3) {

				yildizanimationcounter += Time.deltaTime;
				if (yildizanimationcounter >= 0.1f) {

						Yaz (new Vector2 (Screen.width - (Screen.width / 4.73f), Screen.height - Screen.height / 1.01f), "3-G ", guistyle3, 1, Color.black, Color.cyan);
						guistyle3.fontSize = h * 2 / 35;
				}
				
				if (yildizanimationcounter >= 0.2) {
						Yaz (new Vector2 (Screen.width - (Screen.width / 4.83f), Screen.height - Screen.height / 1.01f), "3-G ", guistyle3, 1, Color.white, Color.cyan);
						guistyle3.fontSize = h * 2 / 34;
				}
				if (yildizanimationcounter >= 0.3) {
						Yaz (new Vector2 (Screen.width - (Screen.width / 4.93f), Screen.height - Screen.height / 1.01f), "3-G ", guistyle3, 1, Color.black, Color.cyan);
						guistyle3.fontSize = h * 2 / 33;
						yildizanimationcounter = 0;
				}

			} else {
						guistyle3.fontSize = h * 2 / 35;
						Yaz (new Vector2 (Screen.width - (Screen.width / 4.73f), Screen.height - Screen.height / 1.01f), "3-G ", guistyle3, 1, Color.black,Color.cyan);

			}

			// Result stars appear at half-second steps, centred. Two stars start one star-width
			// left of centre, and the third is added to the right.
			if(altinYildiz==1){
				timer = timer + Time.deltaTime;
				if(timer>=.5){
					yildizbir = new Rect(Screen.width/2-yildiz.width/2,Screen.height/2-yildiz.height/2,yildiz.width,yildiz.height);
					GUI.DrawTexture(yildizbir,yildiz);
					if(gggsesi==true){
						sonGGGsesi=true;
					}	
				}
				
				if(timer>=10)
					bolumsonuDedik =true;
				
			}
			
			if(altinYildiz==2){
				timer = timer + Time.deltaTime;
				if(timer>=.5){
					yildizbir = new Rect(Screen.width/2-yildiz.width*3/2,Screen.height/2-yildiz.height/2,yildiz.width,yildiz.height);
					GUI.DrawTexture(yildizbir,yildiz);
					if(gggsesi==true){
						sonGGGsesi=true;
						Debug.Log("girdi");
					}		
				}
				
				if(timer>=1){
					yildiziki = new Rect(Screen.width/2-yildiz.width/2,Screen.height/2-yildiz.height/2,yildiz.width,yildiz.height);
					GUI.DrawTexture(yildiziki,yildiz);
				}
				
				
				if(timer>=10)
					bolumsonuDedik = true;
				
			}
			
			if(altinYildiz==3){
				timer = timer + Time.deltaTime;
				if(timer>=.5){
					yildizbir = new Rect(Screen.width/2-yildiz.width*3/2,Screen.height/2-yildiz.height/2,yildiz.width,yildiz.height);
					GUI.DrawTexture(yildizbir,yildiz);
					if(gggsesi==true){
						sonGGGsesi=true;
						Debug.Log("girdi");
					}	
				}
				
				
				if(timer>=1){
					yildiziki = new Rect(Screen.width/2-yildiz.width/2,Screen.height/2-yildiz.height/2,yildiz.width,yildiz.height);
					GUI.DrawTexture(yildiziki,yildiz);
				}
				
				
				if(timer>=1.5){
					yildizuc = new Rect(Screen.width/2+yildiz.width/2,Screen.height/2-yildiz.height/2,yildiz.width,yildiz.height);
					GUI.DrawTexture(yildizuc,yildiz);
				}
				
				
				if(timer>=10)
					bolumsonuDedik =true;
				
			}
			// On failure "Failed" is shown and, after 10 timer seconds, the level reloads.
			if(altinYildiz==4){
	
				timer = timer + Time.deltaTime;
				
				Yaz (new Vector2 (w / 2 - failed.fontSize, h / 2 - failed.fontSize), "Failed",failed,3,Color.black,Color.cyan);
				
				if(timer>=10){
			
					PlayerPrefs.SetFloat("sesNeredeKaldi",GetComponent<AudioSource>().time);
					Application.LoadLevel(Application.loadedLevel);
					
				}
				
			}
		}
		// Pause menu, shown while the flag is set; the GUI buttons here work even though timeScale
		// is 0.
		if(pauseButonBoolean){
			GetComponent<AudioSource>().Pause();
			
			if(GUI.Button(Resume,Resume_,butonguiStyle)){
				pauseButonBoolean = false;
				Time.timeScale = 1;
				GetComponent<AudioSource>().Play();
				herseydursun = true;
				
			}
			if(GUI.Button(AnaMenuYeDon,AnaMenu,butonguiStyle)){
				
				
				Time.timeScale = 1;
				pauseButonBoolean = false;
				
				// Scene 0 is loaded as the main menu; timeScale must be reset first or it would
				// stay frozen there.
				Application.LoadLevel(0);

				
			}
			if(GUI.Button(ExitGame,exitGame,butonguiStyle)){
				Application.Quit();
			}
			// Restart reuses the crash sequence. It deletes the saved music position and rewinds
			// the music, but the sequence stores the position again just before reloading.
			if(GUI.Button(restartGame,restart_,butonguiStyle)){
				bittiBool=true;
				pauseButonBoolean=false;
				Time.timeScale = 1;
				GetComponent<AudioSource>().time=0;
				PlayerPrefs.DeleteKey("sesNeredeKaldi");
			}
			
			
		}
		
	}

	/// <summary>
	/// Draws outlined text: the label goes down four times, offset by border in each direction in
	/// borderCol, then once more on top in mainCol. GUI.color is restored afterwards, but the
	/// style's text colour stays at mainCol.
	/// </summary>
	void Yaz(Vector2 pos,string text,GUIStyle guis,float border,Color mainCol,Color borderCol)
	{
		//Gets main color
		Color main=GUI.color;

		//Gets background pos
		Rect bg=new Rect(pos.x,pos.y,1,1);
		Rect border1=new Rect(pos.x+border,pos.y,1,1);
		Rect border2=new Rect(pos.x-border,pos.y,1,1);
		Rect border3=new Rect(pos.x,pos.y+border,1,1);
		Rect border4=new Rect(pos.x,pos.y-border,1,1);
		//Draw text background
		GUI.color=borderCol;
		guis.normal.textColor=borderCol;
		GUI.Label(border1,text,guis);
		GUI.Label(border2,text,guis);
		GUI.Label(border3,text,guis);
		GUI.Label(border4,text,guis);

		//Draw main text
		GUI.color=mainCol;
		guis.normal.textColor=mainCol;
		GUI.Label(bg,text,guis);
		

		//finish  
		GUI.color=main;
		
		
	} 


	public GUIStyle pauseButon;
	/// <summary>
	/// Set by the pause button and cleared by Resume, Main Menu or Restart.
	/// </summary>
	private bool pauseButonBoolean = false;
	public GUIStyle butonguiStyle;

	public bool getpausebuton(){
		return pauseButonBoolean;
	}

}
