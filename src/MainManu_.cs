/*
 * Runs an immediate-mode main menu: a full-screen intro animation first, then a button menu with
 * language, quality and volume settings and three groups of ten level buttons. Two InvokeRepeating
 * timers step a shared frame index i through two texture arrays and then raise girsinCiksin and
 * girsinCiksin2 in turn. OnGUI draws and only changes fields such as counters, screen flags and a
 * click request. FixedUpdate reads those fields on each physics step and applies them to audio
 * sources, the quality level and PlayerPrefs. From level 2 on, a level button opens only when the
 * PlayerPrefs key "levelN" holds N, and a non-zero "altinlevelN" is shown beside it as outlined
 * text drawn by Yaz.
 */
using UnityEngine;

public class MainManu_ : MonoBehaviour
{

    SpriteRenderer denem;
    /// <summary>
    /// Frame index shared by both intro timers. It runs through 0..99 into anaManuIcin, then
    /// restarts at 0 and runs up to 34 into anaMenuIcin2, so those arrays need at least 100 and 35
    /// entries.
    /// </summary>
    int i;
    /// <summary>
    /// Raised by BastakiAnimation when the first intro sequence ends. It switches drawing to the
    /// second array and lets BastakiAnimation2 start counting.
    /// </summary>
    bool girsinCiksin = false;
    /// <summary>
    /// Raised by BastakiAnimation2 when the second sequence ends. OnGUI stops drawing intro
    /// textures from then on.
    /// </summary>
    bool girsinCiksin2 = false;
    /// <summary>
    /// Latched once by FixedUpdate after girsinCiksin2 is raised. It gates every menu button and
    /// keeps anaKarakterMenu.girdi from being set more than once.
    /// </summary>
    bool girsinCiksin2iKontrolEtsin=false;
    /// <summary>
    /// Looked up in Start through the "Player" tag. If no tagged object exists, the lookup in Start
    /// throws.
    /// </summary>
    AnaMenuKarakter anaKarakterMenu;
    /// <summary>
    /// Looked up in Start through the "mainSkycam" tag. kamera forwards calls to it.
    /// </summary>
    mainMenuSkyCameraRot mainManuskycam;

    /// <summary>
    /// Full-screen rectangle for the intro frames. Every Rect property here is rebuilt on each
    /// access from the current Screen size, so the layout follows resolution changes.
    /// </summary>
    Rect anamenu => new Rect(0, 0, Screen.width, Screen.height);
    /// <summary>
    /// Screen.width / 15 is integer division. At 1920x1080 this gives x 128, y 41 (1080/26 = 41.5,
    /// truncated), width 384 and height 90.
    /// </summary>
    Rect StartGame => new Rect((Screen.width / 15), (Screen.height / 26) , (Screen.width / 5), (Screen.height / 12)); // oyunabaslamak 1
    Rect ExitGame => new Rect((Screen.width / 15), (Screen.height / 8), (Screen.width / 5), (Screen.height / 12)); // cikis
    Rect volume => new Rect((Screen.width / 15), (Screen.height / 3), (Screen.width / 5), (Screen.height / 12)); // sesler   
    Rect qualityset => new Rect((Screen.width / 15), (Screen.height / 2), (Screen.width / 5), (Screen.height / 12)); // kalite
/// <summary>
/// The float divisor makes the y value a float: 1080 / 1.5f = 720, which places this button below
/// quality (y 540).
/// </summary>
Rect dildestegiRect => new Rect((Screen.width / 15), (Screen.height / 1.5f), (Screen.width / 5), (Screen.height / 12));
    //ikinci kutunun sesleri
    Rect volumAc => new Rect((Screen.width / 15), (Screen.height / 26), (Screen.width / 5), (Screen.height / 12)); 
    Rect volumeKapa => new Rect((Screen.width / 15), (Screen.height / 8), (Screen.width / 5), (Screen.height / 12));
    /// <summary>
    /// Same slot as the volume button. It serves as the back button on the language, quality,
    /// volume and level-group screens.
    /// </summary>
    Rect geriDon => new Rect((Screen.width / 15), (Screen.height / 3), (Screen.width / 5), (Screen.height / 12));
    //ucuncu kutu level1
    Rect LevelBir => new Rect((Screen.width / 15), (Screen.height / 26), (Screen.width / 5), (Screen.height / 12));
    Rect LevelIki => new Rect((Screen.width / 15), (Screen.height / 8), (Screen.width / 5), (Screen.height / 12));
    /// <summary>
    /// 1080 / 4.7f ≈ 229.8, which puts this third slot below LevelIki (y 135).
    /// </summary>
    Rect LeveUc => new Rect((Screen.width / 15), (Screen.height / 4.7f), (Screen.width / 5), (Screen.height / 12));
    /// <summary>
    /// Level grid of two columns, at width/3 and width/2, with five rows each. Cells are width/13
    /// by height/20, so at 1920x1080 the columns sit at x 640 and 960 and each cell is 147x54. The
    /// same ten cells serve all three level groups.
    /// </summary>
    Rect levelBirBir => new Rect((Screen.width / 3), (Screen.height / 26), (Screen.width / 13), (Screen.height / 20));
    Rect levelBiriki => new Rect((Screen.width / 3), (Screen.height / 8), (Screen.width / 13), (Screen.height / 20));
    Rect levelBiruc => new Rect((Screen.width / 3), (Screen.height / 4.7f), (Screen.width / 13), (Screen.height / 20));
    Rect levelBirdort => new Rect((Screen.width / 3), (Screen.height / 3.3f), (Screen.width / 13), (Screen.height / 20));
    Rect levelBirbes => new Rect((Screen.width / 3), (Screen.height / 2.5f), (Screen.width / 13), (Screen.height / 20));
    /// <summary>
    /// The second column starts here. Its rows repeat the divisors of the first column (26, 8, 4.7,
    /// 3.3, 2.5).
    /// </summary>
    Rect levelBiralti => new Rect((Screen.width / 2), (Screen.height / 26), (Screen.width / 13), (Screen.height / 20));
    Rect levelBiryedi => new Rect((Screen.width / 2), (Screen.height / 8), (Screen.width / 13), (Screen.height / 20));
    Rect levelBirsekiz => new Rect((Screen.width / 2), (Screen.height / 4.7f), (Screen.width / 13), (Screen.height / 20));
    Rect levelBirdokuz => new Rect((Screen.width / 2), (Screen.height / 3.3f), (Screen.width / 13), (Screen.height / 20));
    Rect levelBiron => new Rect((Screen.width / 2), (Screen.height / 2.5f), (Screen.width / 13), (Screen.height / 20)); 
    /// <summary>
    /// Frame sets for the two intro phases, assigned in the inspector. They are indexed directly by
    /// i.
    /// </summary>
    public Texture2D[] anaManuIcin, anaMenuIcin2;
    /// <summary>
    /// The main menu draws only while this flag and the next three are all false. Each main-menu
    /// button raises one of them, and each back button lowers it.
    /// </summary>
    bool ikinciEkran = false;
    bool volumeEkrani = false;
    bool qualityAyarlari = false;
   bool dildestegiBool = false;
    /// <summary>
    /// Selects which level group's grid is drawn. The three group buttons keep at most one of these
    /// three flags set.
    /// </summary>
    bool ucuncuEkranBirinciBolum = false;
    bool ucuncuEkranikinciBolum = false;
    bool ucuncuEkranucuncuBolum = false;
    /// <summary>
    /// yesil and kirmizi mark on/off states and the selected quality. guiStyleSaten draws locked
    /// level buttons, and guistyle is the style Yaz recolours for the gold labels.
    /// </summary>
    public GUIStyle guiStyle1, guiStyleSaten,guistyle,yesil,kirmizi;
    /// <summary>
    /// Reassigned from yesil or kirmizi on each FixedUpdate so that only the current quality choice
    /// uses yesil.
    /// </summary>
    GUIStyle qualityFantastik,qualityBeautiful,qualitGood;
    /// <summary>
    /// Filled in component order. au[0] follows the song setting and every later entry follows the
    /// inner-voice setting. au[1] also plays when a button press sets soundboolean, so at least two
    /// sources must exist.
    /// </summary>
    AudioSource[] au;
    /// <summary>
    /// One timer shared by every gold label. Each drawn label adds Time.deltaTime, and whichever
    /// label first passes 0.4 resets it.
    /// </summary>
    float yaziAnimation;
    /// <summary>
    /// Click request raised by OnGUI and consumed by the next FixedUpdate, which plays au[1] and
    /// clears it.
    /// </summary>
    bool soundboolean = false;
    /// <summary>
    /// gir asks FixedUpdate to start the repeating kamera call. gir2 ensures the parent check that
    /// raises gir succeeds only once.
    /// </summary>
    bool gir, gir2;
    /// <summary>
    /// Derived on each FixedUpdate from baslangicCounter and baslangicCounter2. OnGUI reads them
    /// only to choose button colours.
    /// </summary>
    bool sarkiKapali,icSesKapali;
    /// <summary>
    /// Persisted switches where 0 means on and 1 means off. OnGUI writes them and FixedUpdate turns
    /// them into the booleans and audio states above.
    /// </summary>
    int baslangicCounter,baslangicCounter2;
    /// <summary>
    /// qualitiysayac holds 0, 1 or 2, which FixedUpdate maps to quality levels 4, 3 and 2.
    /// </summary>
    int girsin_=0,qualitiysayac=0;
   /// <summary>
   /// Language choice, where 0 selects English labels and 1 selects Turkish labels. It is saved
   /// under the same PlayerPrefs key it is read from.
   /// </summary>
   int dilDestegiIcin = 0;
    /// <summary>
    /// Button captions, filled from dilDestegiIcin. For any stored value other than 0 or 1, neither
    /// block assigns them.
    /// </summary>
    string startGame, exitGame,dilSecenegi,kalite,sesler, geriGit,sesicSes,sessong,fantastik,Beautiful,good;
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so a first run picks the English labels.
        dilDestegiIcin = PlayerPrefs.GetInt("dilDestegiIcin");
        if(dilDestegiIcin == 0)
            {
            startGame = "startGame";
            exitGame = "exit";
            dilSecenegi = "language";
            kalite = "quality";
            sesler = "volume";
            geriGit = "back";
            sesicSes = "inner voice";
            sessong = "song";
            fantastik = "high";
            Beautiful = "medium";
            good = "bad";
        }
        if (dilDestegiIcin == 1)
        {
            startGame = "OyunaYollan";
            exitGame = "cik";
            dilSecenegi = "dil";
            kalite = "kalite";
            sesler = "sesler";
            geriGit = "geri";
            sesicSes = "ic Sesler";
            sessong = "sarki";
            fantastik = "yuksek";
            Beautiful = "orta";
            good = "kotu";
        }


        // Grabs the SpriteRenderer on this object.
        denem = GetComponent<SpriteRenderer>();
        // FindGameObjectWithTag returns null when nothing carries the tag, so the chained
        // GetComponent call would throw here.
        anaKarakterMenu = GameObject.FindGameObjectWithTag("Player").GetComponent<AnaMenuKarakter>();
        mainManuskycam = GameObject.FindGameObjectWithTag("mainSkycam").GetComponent<mainMenuSkyCameraRot>();
        // Starts the two intro timers. The first advances every 0.03 s (100 frames take about 3 s)
        // and the second every 0.05 s (35 frames take about 1.75 s). The second does nothing until
        // the first has finished.
        InvokeRepeating("BastakiAnimation", 0.01f, 0.03f);
        InvokeRepeating("BastakiAnimation2", 0.01f, 0.05f);
        // Clears the "sesNeredeKaldi" entry each time this menu starts.
        PlayerPrefs.DeleteKey("sesNeredeKaldi");
        
        // Must run before the first FixedUpdate, which indexes au[0] and au[1].
        au = GetComponents<AudioSource>();
        // Restores the saved song and inner-voice switches. Missing keys read as 0, which means
        // on.
        baslangicCounter = PlayerPrefs.GetInt("baslangicCounter");
        baslangicCounter2 = PlayerPrefs.GetInt("baslangicCounter2");
        // Restores the saved quality choice. A missing key reads as 0, which selects quality level
        // 4.
        qualitiysayac = PlayerPrefs.GetInt("qualitiysayac");
        // Resets the stored "reklamSayaci" counter to 0 each time this menu starts.
        PlayerPrefs.SetInt("reklamSayaci", 0);
    }

   

    /// <summary>
    /// Runs by name through InvokeRepeating every 0.01 s once FixedUpdate sees gir, and forwards to
    /// setgir on the sky camera component.
    /// </summary>
    void kamera()
    {
        mainManuskycam.setgir();
    }
 
    /// <summary>
    /// Applies the menu state every physics step. Language, quality and both audio switches are
    /// re-applied and written to PlayerPrefs on every step, so a value changed in OnGUI takes
    /// effect on the next step.
    /// </summary>
    void FixedUpdate()
    {

        // Runs only while the language screen is open. Pressing English or Turkce there changes
        // dilDestegiIcin, and this block swaps the captions and saves the choice on the next step.
        if (dildestegiBool)
        {
    

            if (dilDestegiIcin == 0)
            {
                startGame = "startGame";
                exitGame = "exit";
                dilSecenegi = "language";
                kalite = "quality";
                sesler = "volume";
                geriGit = "back";
                sesicSes = "inner voice";
                sessong = "song";
                fantastik = "high";
                Beautiful = "medium";
                good = "bad";
            }
            if (dilDestegiIcin == 1)
            {
                startGame = "OyunaYollan";
                exitGame = "cik";
                dilSecenegi = "dil";
                kalite = "kalite";
                sesler = "sesler";
                geriGit = "geri";
                sesicSes = "ic Sesler";
                sessong = "sarki";
                fantastik = "yuksek";
                Beautiful = "orta";
                good = "kotu";
            }
            // Saved here and read back in Start on the next launch.
            PlayerPrefs.SetInt("dilDestegiIcin", dilDestegiIcin);

        }
        // For example, pressing the medium button stores 1. The next step turns qualityBeautiful
        // green and the other two red, and calls SetQualityLevel(3). A value outside 0..2 leaves
        // the styles and the quality level untouched.
        if (qualitiysayac==0)
        {

            qualityFantastik = yesil;
            qualityBeautiful = kirmizi;
            qualitGood = kirmizi;
            // SetQualityLevel is called again on every step while the value stays the same.
            QualitySettings.SetQualityLevel(4);
            PlayerPrefs.SetInt("qualitiysayac", qualitiysayac);
        }
        if (qualitiysayac==1)
        {
          
          qualityFantastik = kirmizi;
            qualityBeautiful = yesil;
            qualitGood = kirmizi;
            QualitySettings.SetQualityLevel(3);
            PlayerPrefs.SetInt("qualitiysayac", qualitiysayac);
        }
        if (qualitiysayac == 2)
        {
            qualityFantastik = kirmizi;
            qualityBeautiful = kirmizi;
            qualitGood = yesil;
            QualitySettings.SetQualityLevel(2);
            PlayerPrefs.SetInt("qualitiysayac", qualitiysayac);
        }


        // Values other than 0 and 1 leave sarkiKapali as it was.
        if (baslangicCounter == 0)
        {
            sarkiKapali = false;
        }
        if (baslangicCounter == 1)
        {
            sarkiKapali = true;
        }
        // With the song switched off (counter 1), au[0] is disabled. Switching it on again
        // re-enables the component.
        if (sarkiKapali==false)
        {
            au[0].enabled = true;
            
        }
        if (sarkiKapali==true)
        {
            au[0].enabled = false;
       
        }
        PlayerPrefs.SetInt("baslangicCounter", baslangicCounter);
        // Mirrors the song logic for every AudioSource from index 1 onward, which includes the
        // click source au[1].
        if (baslangicCounter2 == 0)
        {
            icSesKapali = false;
        }
        if (baslangicCounter2 == 1)
        {
            icSesKapali = true;
        }
        if (icSesKapali == false)
        {
            for (int t=1;t<au.Length;t++)
            {
                au[t].enabled = true;
            }

        }
        if (icSesKapali == true)
        {
            for (int t = 1; t < au.Length; t++)
            {
                au[t].enabled = false;
            }

        }
        PlayerPrefs.SetInt("baslangicCounter2", baslangicCounter2);

        // The enable loops above run first in the same step, so with inner voices off, au[1] is
        // already disabled when Play is called.
        if (soundboolean)
        {
            au[1].Play();
        soundboolean = false;

        }
       
            // Starts the repeating kamera call and clears gir so that only one repeating invoke
            // exists. gir is raised by the parent check further down, so this fires on the step
            // after that check succeeds.
            if (gir)
            {
                InvokeRepeating("kamera", 0.001f, 0.01f);
                gir = false;
            }
        // Runs once after the intro finishes. It sets girdi on the character component and latches
        // the flag that makes OnGUI show the buttons, so the buttons appear at least one physics
        // step after the last intro frame.
        if ((!girsinCiksin2iKontrolEtsin)&&(girsinCiksin2))
        {
            anaKarakterMenu.girdi = true;
            girsinCiksin2iKontrolEtsin = true;
        }
        // Polls until this object's camera transform has a parent, then raises gir once. This
        // requires a Camera on the same GameObject.
        if (gir2 == false)
        {
            if (this.GetComponent<Camera>().transform.parent != null)
            {
                gir = true;
                gir2 = true;
            }
        }

    }
        


    /// <summary>
    /// First intro timer. It advances i while girsinCiksin is false. When i reaches 100, it resets
    /// i to 0 and raises the flag, so only indices 0..99 are ever drawn from anaManuIcin.
    /// </summary>
    void BastakiAnimation()
    {

        if (!girsinCiksin)
        {
            i++;
            if (i == 100)
            {
                 i = 0;
                girsinCiksin = true;
            }


        }
    }
    /// <summary>
    /// Second intro timer. It starts counting only after the first phase is done. When i reaches 35
    /// it raises girsinCiksin2 and sets i back to 34, so OnGUI, which stops drawing intro frames
    /// once that flag is up, never sees index 35.
    /// </summary>
    void BastakiAnimation2()
    {

        if ((!girsinCiksin2) && (girsinCiksin))
        {

            i++;
            if (i == 35)
            {
                girsinCiksin2 = true;
               
                i = 34;
            }


        }
    }
    /// <summary>
    /// Draws the intro or the menu for each GUI event, which can happen more than once per frame.
    /// Button clicks here only change fields, and FixedUpdate carries out the effects.
    /// </summary>
    void OnGUI()
    {

        int screenm = Screen.height;
        // Text scales with screen height using integer math: (1080*2)/50 = 43 px. The same size is
        // written into all five public styles on every call.
        guiStyle1.fontSize = (screenm*2)/50;
        guiStyleSaten.fontSize = (screenm * 2) / 50;
        guistyle.fontSize= (screenm * 2) / 50;
        yesil.fontSize = (screenm * 2) / 50;
        kirmizi.fontSize = (screenm * 2) / 50;
        // Until girsinCiksin2 is raised, each call draws the current intro frame full-screen,
        // first from anaManuIcin and then from anaMenuIcin2 once girsinCiksin is set.
        if (!girsinCiksin2) 
        {
            if (!girsinCiksin)
            {
                GUI.DrawTexture(anamenu, anaManuIcin[i]);
            }
            if (girsinCiksin)
            {
                GUI.DrawTexture(anamenu, anaMenuIcin2[i]);
            }
        }
        // Buttons appear only after FixedUpdate has latched this flag.
        if (girsinCiksin2iKontrolEtsin)
        {

            // The top-level menu shows only when no sub-screen flag is raised. Each button raises
            // one flag, which hides this block on the next GUI pass.
            if (!ikinciEkran && !volumeEkrani && !qualityAyarlari && !dildestegiBool)
            {
                if (GUI.Button(StartGame, startGame,guiStyle1))
                {
                    ikinciEkran = true;
                    soundboolean = true;
                }
                if (GUI.Button(ExitGame, exitGame, guiStyle1))
                {
                    // Application.Quit has no effect inside the editor.
                    Application.Quit();
                    soundboolean = true;
                }
                if (GUI.Button(volume, sesler, guiStyle1))
                {
                    volumeEkrani = true;
                    soundboolean = true;
                }
                if (GUI.Button(qualityset, kalite, guiStyle1))
                {
                    qualityAyarlari = true;
                    soundboolean = true;
                }
                if(GUI.Button(dildestegiRect,dilSecenegi,guiStyle1))
                {
                    dildestegiBool = true;
                    soundboolean = true;


                }
               
            }
            // Language screen. The two choices only set dilDestegiIcin. Their captions are fixed
            // strings so they read the same in either language.
            if (dildestegiBool)
            {
                if(GUI.Button(LevelBir,"English",guiStyle1))
                {
                    dilDestegiIcin = 0;


                }
                if(GUI.Button(LevelIki,"Turkce",guiStyle1))
                {
                    dilDestegiIcin = 1;

                }
                if (GUI.Button(geriDon, geriGit, guiStyle1))
                {
                    dildestegiBool = false;
                }
            }

            // Each quality button is drawn with the style FixedUpdate picked, so the current
            // choice shows in yesil.
            if (qualityAyarlari)
            {

                if (GUI.Button(LevelBir, fantastik, qualityFantastik))
                {
                    qualitiysayac = 0;
                    soundboolean = true;
                }
                if (GUI.Button(LevelIki, Beautiful, qualityBeautiful))
                {
                    qualitiysayac = 1;
                    soundboolean = true;
                }
                if (GUI.Button(LeveUc, good, qualitGood))
                {
                    qualitiysayac = 2;
                    soundboolean = true;
                }
                if (GUI.Button(geriDon, geriGit, guiStyle1))
                {
                    qualityAyarlari = false;
                    soundboolean = true;
                }


            }
            // Each toggle draws in yesil when on and in kirmizi when off. A press writes the
            // opposite counter value, and the booleans, audio sources and colours change on the
            // next FixedUpdate.
            if (volumeEkrani)
            {
                // Inner voice is on here (icSesKapali false), so a press stores 1 to switch it
                // off.
                if(!icSesKapali)
                {
                    if (GUI.Button(volumeKapa, sesicSes, yesil))
                    {
                        baslangicCounter2 = 1;
                        soundboolean = true;
                    }
                }

                if(icSesKapali)
                {
                    if (GUI.Button(volumeKapa, sesicSes, kirmizi))
                    {
                        baslangicCounter2 = 0;
                        soundboolean = true;
                    }
                }
              
                // Song is on here (sarkiKapali false), so a press stores 1 to switch it off.
                if (!sarkiKapali)
                {
                    if (GUI.Button(volumAc, sessong, yesil))
                    {
                        baslangicCounter = 1;
                        soundboolean = true;
                    }
                }
                if (sarkiKapali)
                {
                    if (GUI.Button(volumAc, sessong, kirmizi))
                    {
                        baslangicCounter = 0;
                        soundboolean = true;
                    }
                }
                if (GUI.Button(geriDon, geriGit, guiStyle1))
                {
                    volumeEkrani = false;
                    soundboolean = true;
                }

            }
            // Level-group screen. Each group button raises exactly one group flag and lowers the
            // other two, and back lowers all three along with ikinciEkran.
            if (ikinciEkran)
            {
                if (GUI.Button(LevelBir, "G-SPACE", guiStyle1))
                {
                    ucuncuEkranBirinciBolum = true;
                    ucuncuEkranikinciBolum = false;
                    ucuncuEkranucuncuBolum = false;
                    soundboolean = true;
                }
                if (GUI.Button(LevelIki, "O-SPACE", guiStyle1))
                {
                    ucuncuEkranBirinciBolum = false;
                    ucuncuEkranikinciBolum = true;
                    ucuncuEkranucuncuBolum = false;
                    soundboolean = true;
                }
                if (GUI.Button(LeveUc, "T-SPACE", guiStyle1))
                {
                    ucuncuEkranBirinciBolum = false;
                    ucuncuEkranikinciBolum = false;
                    ucuncuEkranucuncuBolum = true;
                    soundboolean = true;
                }
                if (GUI.Button(geriDon, geriGit, guiStyle1))
                {
                    ikinciEkran = false;
                    ucuncuEkranBirinciBolum = false;
                    ucuncuEkranikinciBolum = false;
                    ucuncuEkranucuncuBolum = false;
                    soundboolean = true;
                }

            }


            // Group one covers levels 1..10, loaded by scene build index, so build index N must be
            // level N. Level 1 is always open. Levels 2..10 open only when "levelN" holds N.
            if (ucuncuEkranBirinciBolum)
            {
                if (GUI.Button(levelBirBir, "1", guiStyle1))
                {
                    Application.LoadLevel(1);
                }
                else
                {
                    // Gold label for level 1. Once the shared timer is above 0, the first layer
                    // draws with a 1 px outline. Above 0.2 a second layer is added with a 2 px
                    // outline. Above 0.4 a third layer draws and the timer restarts at 0, so the
                    // stack pulses.
                    if (PlayerPrefs.GetInt("altinlevel1") != 0)
                    {
                        yaziAnimation += Time.deltaTime;
                        if (yaziAnimation > 0)
                        {
                            // 1920 / 2.36 ≈ 813, which places the label just right of the
                            // first-column cells (640 + 147 = 787).
                            Yaz(new Vector2(Screen.width / 2.36f, Screen.height / 25), PlayerPrefs.GetInt("altinlevel1").ToString() + "-G", guistyle, 1f, Color.black, Color.magenta);
                        }
                        if (yaziAnimation > 0.2f)
                        {
                            Yaz(new Vector2(Screen.width / 2.38f, Screen.height / 20), PlayerPrefs.GetInt("altinlevel1").ToString() + "-G", guistyle, 2f, Color.magenta, Color.black);

                        }
                        if (yaziAnimation > 0.4f)
                        {
                            Yaz(new Vector2(Screen.width / 2.40f, Screen.height / 15), PlayerPrefs.GetInt("altinlevel1").ToString() + "-G", guistyle, 1f, Color.magenta, Color.black);
                            yaziAnimation = 0;
                        }
                    }
                }
                // The stored value must equal the level number exactly. A missing key reads as 0
                // and keeps the level locked.
                if (PlayerPrefs.GetInt("level2") == 2)
                {
                    if (GUI.Button(levelBiriki, "2", guiStyle1))
                    {
                        Application.LoadLevel(2);
                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("altinlevel2") != 0)
                        {
                            yaziAnimation += Time.deltaTime;
                            if (yaziAnimation > 0)
                            {
                                Yaz(new Vector2(Screen.width / 2.36f, Screen.height / 7.8f), PlayerPrefs.GetInt("altinlevel2").ToString() + "-G", guistyle, 1f, Color.black, Color.magenta);
                            }
                            if (yaziAnimation > 0.2f)
                            {
                                Yaz(new Vector2(Screen.width / 2.38f, Screen.height / 7.7f), PlayerPrefs.GetInt("altinlevel2").ToString() + "-G", guistyle, 2f, Color.magenta, Color.black);

                            }
                            if (yaziAnimation > 0.4f)
                            {
                                Yaz(new Vector2(Screen.width / 2.40f, Screen.height / 7.6f), PlayerPrefs.GetInt("altinlevel2").ToString() + "-G", guistyle, 1f, Color.magenta, Color.black);
                                yaziAnimation = 0;
                            }
                        }
                    }

                }
                else
                {
                    // A locked level is drawn in guiStyleSaten and its click result is discarded,
                    // so pressing it does nothing.
                    GUI.Button(levelBiriki, "2", guiStyleSaten);
                }
                // Same pattern as level 2: unlock check, load on click, otherwise a pulsing gold
                // label. The label's y divisors (4.7, 4.5, 4.3) follow this row.
                if (PlayerPrefs.GetInt("level3") == 3)
                {
                    if (GUI.Button(levelBiruc, "3", guiStyle1))
                    {
                        Application.LoadLevel(3);
                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("altinlevel3") != 0)
                        {
                            yaziAnimation += Time.deltaTime;
                            if (yaziAnimation > 0)
                            {
                                Yaz(new Vector2(Screen.width / 2.36f, Screen.height / 4.7f), PlayerPrefs.GetInt("altinlevel3").ToString() + "-G", guistyle, 1f, Color.black, Color.magenta);
                            }
                            if (yaziAnimation > 0.2f)
                            {
                                Yaz(new Vector2(Screen.width / 2.38f, Screen.height / 4.5f), PlayerPrefs.GetInt("altinlevel3").ToString() + "-G", guistyle, 2f, Color.magenta, Color.black);

                            }
                            if (yaziAnimation > 0.4f)
                            {
                                Yaz(new Vector2(Screen.width / 2.40f, Screen.height / 4.3f), PlayerPrefs.GetInt("altinlevel3").ToString() + "-G", guistyle, 1f, Color.magenta, Color.black);
                                yaziAnimation = 0;
                            }
                        }
                    }
                }

                else
                {

                    GUI.Button(levelBiruc, "3", guiStyleSaten);
                }
                // Fourth row, with label divisors 3.3, 3.2 and 3.1.
                if (PlayerPrefs.GetInt("level4") == 4)
                {
                    if (GUI.Button(levelBirdort, "4", guiStyle1))
                    {
                        Application.LoadLevel(4);
                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("altinlevel4") != 0)
                        {
                            yaziAnimation += Time.deltaTime;
                            if (yaziAnimation > 0)
                            {
                                Yaz(new Vector2(Screen.width / 2.36f, Screen.height / 3.3f), PlayerPrefs.GetInt("altinlevel4").ToString() + "-G", guistyle, 1f, Color.black, Color.magenta);
                            }
                            if (yaziAnimation > 0.2f)
                            {
                                Yaz(new Vector2(Screen.width / 2.38f, Screen.height / 3.2f), PlayerPrefs.GetInt("altinlevel4").ToString() + "-G", guistyle, 2f, Color.magenta, Color.black);

                            }
                            if (yaziAnimation > 0.4f)
                            {
                                Yaz(new Vector2(Screen.width / 2.40f, Screen.height / 3.1f), PlayerPrefs.GetInt("altinlevel4").ToString() + "-G", guistyle, 1f, Color.magenta, Color.black);
                                yaziAnimation = 0;
                            }
                        }
                    }


                }
                else
                {
                    GUI.Button(levelBirdort, "4", guiStyleSaten);
                }


                // Fifth row, with label divisors 2.5, 2.4 and 2.3.
                if (PlayerPrefs.GetInt("level5") == 5)
                {
                    if (GUI.Button(levelBirbes, "5", guiStyle1))
                    {
                        Application.LoadLevel(5);
                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("altinlevel5") != 0)
                        {
                            yaziAnimation += Time.deltaTime;
                            if (yaziAnimation > 0)
                            {
                                Yaz(new Vector2(Screen.width / 2.36f, Screen.height / 2.5f), PlayerPrefs.GetInt("altinlevel5").ToString() + "-G", guistyle, 1f, Color.black, Color.magenta);
                            }
                            if (yaziAnimation > 0.2f)
                            {
                                Yaz(new Vector2(Screen.width / 2.38f, Screen.height / 2.4f), PlayerPrefs.GetInt("altinlevel5").ToString() + "-G", guistyle, 2f, Color.magenta, Color.black);

                            }
                            if (yaziAnimation > 0.4f)
                            {
                                Yaz(new Vector2(Screen.width / 2.40f, Screen.height / 2.3f), PlayerPrefs.GetInt("altinlevel5").ToString() + "-G", guistyle, 1f, Color.magenta, Color.black);
                                yaziAnimation = 0;
                            }
                        }
                    }
                }

                else
                {

                    GUI.Button(levelBirbes, "5", guiStyleSaten);
                }
                // Second column. Its gold labels use x = width/1.7, which is about 1129 at 1920
                // wide, just right of the cells that start at 960.
                if (PlayerPrefs.GetInt("level6") == 6)
                {
                    if (GUI.Button(levelBiralti, "6", guiStyle1))
                    {
                        Application.LoadLevel(6);
                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("altinlevel6") != 0)
                        {
                            yaziAnimation += Time.deltaTime;
                            if (yaziAnimation > 0)
                            {
                                Yaz(new Vector2(Screen.width / 1.7f, Screen.height / 25), PlayerPrefs.GetInt("altinlevel6").ToString() + "-G", guistyle, 1f, Color.black, Color.magenta);
                            }
                            if (yaziAnimation > 0.2f)
                            {
                                Yaz(new Vector2(Screen.width / 1.72f, Screen.height / 20), PlayerPrefs.GetInt("altinlevel6").ToString() + "-G", guistyle, 2f, Color.magenta, Color.black);

                            }
                            if (yaziAnimation > 0.4f)
                            {
                                Yaz(new Vector2(Screen.width / 1.74f, Screen.height / 15), PlayerPrefs.GetInt("altinlevel6").ToString() + "-G", guistyle, 1f, Color.magenta, Color.black);
                                yaziAnimation = 0;
                            }
                        }
                    }
                }

                else
                {

                    GUI.Button(levelBiralti, "6", guiStyleSaten);
                }
                // Second column, row two.
                if (PlayerPrefs.GetInt("level7") == 7)
                {
                    if (GUI.Button(levelBiryedi, "7", guiStyle1))
                    {
                        Application.LoadLevel(7);
                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("altinlevel7") != 0)
                        {
                            yaziAnimation += Time.deltaTime;
                            if (yaziAnimation > 0)
                            {
                                Yaz(new Vector2(Screen.width / 1.7f, Screen.height / 7.8f), PlayerPrefs.GetInt("altinlevel7").ToString() + "-G", guistyle, 1f, Color.black, Color.magenta);
                            }
                            if (yaziAnimation > 0.2f)
                            {
                                Yaz(new Vector2(Screen.width / 1.72f, Screen.height / 7.7f), PlayerPrefs.GetInt("altinlevel7").ToString() + "-G", guistyle, 2f, Color.magenta, Color.black);

                            }
                            if (yaziAnimation > 0.4f)
                            {
                                Yaz(new Vector2(Screen.width / 1.74f, Screen.height / 7.6f), PlayerPrefs.GetInt("altinlevel7").ToString() + "-G", guistyle, 1f, Color.magenta, Color.black);
                                yaziAnimation = 0;
                            }
                        }
                    }
                }

                else
                {

                    GUI.Button(levelBiryedi, "7", guiStyleSaten);
                }
                // Second column, row three.
                if (PlayerPrefs.GetInt("level8") == 8)
                {
                    if (GUI.Button(levelBirsekiz, "8", guiStyle1))
                    {
                        Application.LoadLevel(8);
                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("altinlevel8") != 0)
                        {
                            yaziAnimation += Time.deltaTime;
                            if (yaziAnimation > 0)
                            {
                                Yaz(new Vector2(Screen.width / 1.7f, Screen.height / 4.7f), PlayerPrefs.GetInt("altinlevel8").ToString() + "-G", guistyle, 1f, Color.black, Color.magenta);
                            }
                            if (yaziAnimation > 0.2f)
                            {
                                Yaz(new Vector2(Screen.width / 1.72f, Screen.height / 4.5f), PlayerPrefs.GetInt("altinlevel8").ToString() + "-G", guistyle, 2f, Color.magenta, Color.black);

                            }
                            if (yaziAnimation > 0.4f)
                            {
                                Yaz(new Vector2(Screen.width / 1.74f, Screen.height / 4.3f), PlayerPrefs.GetInt("altinlevel8").ToString() + "-G", guistyle, 1f, Color.magenta, Color.black);
                                yaziAnimation = 0;
                            }
                        }
                    }
                }

                else
                {

                    GUI.Button(levelBirsekiz, "8", guiStyleSaten);
                }
                // Second column, row four.
                if (PlayerPrefs.GetInt("level9") == 9)
                {
                    if (GUI.Button(levelBirdokuz, "9", guiStyle1))
                    {
                        Application.LoadLevel(9);
                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("altinlevel9") != 0)
                        {
                            yaziAnimation += Time.deltaTime;
                            if (yaziAnimation > 0)
                            {
                                Yaz(new Vector2(Screen.width / 1.7f, Screen.height / 3.3f), PlayerPrefs.GetInt("altinlevel9").ToString() + "-G", guistyle, 1f, Color.black, Color.magenta);
                            }
                            if (yaziAnimation > 0.2f)
                            {
                                Yaz(new Vector2(Screen.width / 1.72f, Screen.height / 3.2f), PlayerPrefs.GetInt("altinlevel9").ToString() + "-G", guistyle, 2f, Color.magenta, Color.black);

                            }
                            if (yaziAnimation > 0.4f)
                            {
                                Yaz(new Vector2(Screen.width / 1.74f, Screen.height / 3.1f), PlayerPrefs.GetInt("altinlevel9").ToString() + "-G", guistyle, 1f, Color.magenta, Color.black);
                                yaziAnimation = 0;
                            }
                        }

                    }
                }

                else
                {

                    GUI.Button(levelBirdokuz, "9", guiStyleSaten);
                }
                // Second column, row five, loading build index 10.
                if (PlayerPrefs.GetInt("level10") == 10)
                {
                    if (GUI.Button(levelBiron, "10", guiStyle1))
                    {
                        Application.LoadLevel(10);
                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("altinlevel10") != 0)
                        {
                            yaziAnimation += Time.deltaTime;
                            if (yaziAnimation > 0)
                            {
                                Yaz(new Vector2(Screen.width / 1.7f, Screen.height / 2.5f), PlayerPrefs.GetInt("altinlevel10").ToString() + "-G", guistyle, 1f, Color.black, Color.magenta);
                            }
                            if (yaziAnimation > 0.2f)
                            {
                                Yaz(new Vector2(Screen.width / 1.72f, Screen.height / 2.4f), PlayerPrefs.GetInt("altinlevel10").ToString() + "-G", guistyle, 2f, Color.magenta, Color.black);

                            }
                            if (yaziAnimation > 0.4f)
                            {
                                Yaz(new Vector2(Screen.width / 1.74f, Screen.height / 2.3f), PlayerPrefs.GetInt("altinlevel10").ToString() + "-G", guistyle, 1f, Color.magenta, Color.black);
                                yaziAnimation = 0;
                            }
                        }
                    }
                }

                else
                {

                    GUI.Button(levelBiron, "10", guiStyleSaten);
                }
            }

            // Group two maps grid cells 1..10 to levels 11..20. Unlike group one, its first cell
            // also needs its "level11" key.
            if (ucuncuEkranikinciBolum)
            {


                // Gold labels in this group use the same positions as group one's first column.
                if (PlayerPrefs.GetInt("level11") == 11)
                {
                    if (GUI.Button(levelBirBir, "1", guiStyle1))
                    {
                        Application.LoadLevel(11);
                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("altinlevel11") != 0)
                        {
                            yaziAnimation += Time.deltaTime;
                            if (yaziAnimation > 0)
                            {
                                Yaz(new Vector2(Screen.width / 2.36f, Screen.height / 25), PlayerPrefs.GetInt("altinlevel11").ToString() + "-G", guistyle, 1f, Color.black, Color.magenta);
                            }
                            if (yaziAnimation > 0.2f)
                            {
                                Yaz(new Vector2(Screen.width / 2.38f, Screen.height / 20), PlayerPrefs.GetInt("altinlevel11").ToString() + "-G", guistyle, 2f, Color.magenta, Color.black);

                            }
                            if (yaziAnimation > 0.4f)
                            {
                                Yaz(new Vector2(Screen.width / 2.40f, Screen.height / 15), PlayerPrefs.GetInt("altinlevel11").ToString() + "-G", guistyle, 1f, Color.magenta, Color.black);
                                yaziAnimation = 0;
                            }
                        }
                    }

                }
                else
                {
                    GUI.Button(levelBirBir, "1", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level12") == 12)
                {
                    if (GUI.Button(levelBiriki, "2", guiStyle1))
                    {
                        Application.LoadLevel(12);
                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("altinlevel12") != 0)
                        {
                            yaziAnimation += Time.deltaTime;
                            if (yaziAnimation > 0)
                            {
                                Yaz(new Vector2(Screen.width / 2.36f, Screen.height / 7.8f), PlayerPrefs.GetInt("altinlevel12").ToString() + "-G", guistyle, 1f, Color.black, Color.magenta);
                            }
                            if (yaziAnimation > 0.2f)
                            {
                                Yaz(new Vector2(Screen.width / 2.38f, Screen.height / 7.7f), PlayerPrefs.GetInt("altinlevel12").ToString() + "-G", guistyle, 2f, Color.magenta, Color.black);

                            }
                            if (yaziAnimation > 0.4f)
                            {
                                Yaz(new Vector2(Screen.width / 2.40f, Screen.height / 7.6f), PlayerPrefs.GetInt("altinlevel12").ToString() + "-G", guistyle, 1f, Color.magenta, Color.black);
                                yaziAnimation = 0;
                            }
                        }
                    }


                }
                else
                {
                    GUI.Button(levelBiriki, "2", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level13") == 13)
                {
                    if (GUI.Button(levelBiruc, "3", guiStyle1))
                    {
                        Application.LoadLevel(13);
                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("altinlevel13") != 0)
                        {
                            yaziAnimation += Time.deltaTime;
                            if (yaziAnimation > 0)
                            {
                                Yaz(new Vector2(Screen.width / 2.36f, Screen.height / 4.7f), PlayerPrefs.GetInt("altinlevel13").ToString() + "-G", guistyle, 1f, Color.black, Color.magenta);
                            }
                            if (yaziAnimation > 0.2f)
                            {
                                Yaz(new Vector2(Screen.width / 2.38f, Screen.height / 4.5f), PlayerPrefs.GetInt("altinlevel13").ToString() + "-G", guistyle, 2f, Color.magenta, Color.black);

                            }
                            if (yaziAnimation > 0.4f)
                            {
                                Yaz(new Vector2(Screen.width / 2.40f, Screen.height / 4.3f), PlayerPrefs.GetInt("altinlevel13").ToString() + "-G", guistyle, 1f, Color.magenta, Color.black);
                                yaziAnimation = 0;
                            }
                        }
                    }
                }

                else
                {

                    GUI.Button(levelBiruc, "3", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level14") == 14)
                {
                    if (GUI.Button(levelBirdort, "4", guiStyle1))
                    {
                        Application.LoadLevel(14);
                    }
                    else
                    {
                        if (PlayerPrefs.GetInt("altinlevel14") != 0)
                        {
                            yaziAnimation += Time.deltaTime;
                            if (yaziAnimation > 0)
                            {
                                Yaz(new Vector2(Screen.width / 2.36f, Screen.height / 3.3f), PlayerPrefs.GetInt("altinlevel14").ToString() + "-G", guistyle, 1f, Color.black, Color.magenta);
                            }
                            if (yaziAnimation > 0.2f)
                            {
                                Yaz(new Vector2(Screen.width / 2.38f, Screen.height / 3.2f), PlayerPrefs.GetInt("altinlevel14").ToString() + "-G", guistyle, 2f, Color.magenta, Color.black);

                            }
                            if (yaziAnimation > 0.4f)
                            {
                                Yaz(new Vector2(Screen.width / 2.40f, Screen.height / 3.1f), PlayerPrefs.GetInt("altinlevel14").ToString() + "-G", guistyle, 1f, Color.magenta, Color.black);
                                yaziAnimation = 0;
                            }
                        }
                    }


                }
                else
                {
                    GUI.Button(levelBirdort, "4", guiStyleSaten);
                }


                // From level 15 on, this group draws no gold label, only the button or its locked
                // form.
                if (PlayerPrefs.GetInt("level15") == 15)
                {
                    if (GUI.Button(levelBirbes, "5", guiStyle1))
                    {
                        Application.LoadLevel(15);
                    }
                }

                else
                {

                    GUI.Button(levelBirbes, "5", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level16") == 16)
                {
                    if (GUI.Button(levelBiralti, "6", guiStyle1))
                    {
                        Application.LoadLevel(16);
                    }
                }

                else
                {

                    GUI.Button(levelBiralti, "6", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level17") == 17)
                {
                    if (GUI.Button(levelBiryedi, "7", guiStyle1))
                    {
                        Application.LoadLevel(17);
                    }
                }

                else
                {

                    GUI.Button(levelBiryedi, "7", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level18") == 18)
                {
                    if (GUI.Button(levelBirsekiz, "8", guiStyle1))
                    {
                        Application.LoadLevel(18);
                    }
                }

                else
                {

                    GUI.Button(levelBirsekiz, "8", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level19") == 19)
                {
                    if (GUI.Button(levelBirdokuz, "9", guiStyle1))
                    {
                        Application.LoadLevel(19);
                    }

                }

                else
                {

                    GUI.Button(levelBirdokuz, "9", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level20") == 20)
                {
                    if (GUI.Button(levelBiron, "10", guiStyle1))
                    {
                        Application.LoadLevel(20);
                    }
                }

                else
                {

                    GUI.Button(levelBiron, "10", guiStyleSaten);
                }
            }

            // Group three maps the cells to levels 21..30. Each cell needs its key, and no gold
            // labels are drawn.
            if (ucuncuEkranucuncuBolum)
            {


                if (PlayerPrefs.GetInt("level21") == 21)
                {
                    if (GUI.Button(levelBirBir, "1", guiStyle1))
                    {
                        Application.LoadLevel(21);
                    }

                }

                else
                {

                    GUI.Button(levelBirBir, "1", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level22") == 22)
                {
                    if (GUI.Button(levelBiriki, "2", guiStyle1))
                    {
                        Application.LoadLevel(22);
                    }

                }

                else
                {

                    GUI.Button(levelBiriki, "2", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level23") == 23)
                {
                    if (GUI.Button(levelBiruc, "3", guiStyle1))
                    {
                        Application.LoadLevel(23);
                    }
                }

                else
                {

                    GUI.Button(levelBiruc, "3", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level24") == 24)
                {
                    if (GUI.Button(levelBirdort, "4", guiStyle1))
                    {
                        Application.LoadLevel(24);
                    }
                }

                else
                {

                    GUI.Button(levelBirdort, "4", guiStyleSaten);
                }


                if (PlayerPrefs.GetInt("level25") == 25)
                {
                    if (GUI.Button(levelBirbes, "5", guiStyle1))
                    {
                        Application.LoadLevel(25);
                    }
                }

                else
                {

                    GUI.Button(levelBirbes, "5", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level26") == 26)
                {
                    if (GUI.Button(levelBiralti, "6", guiStyle1))
                    {
                        Application.LoadLevel(26);
                    }
                }

                else
                {

                    GUI.Button(levelBiralti, "6", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level27") == 27)
                {
                    if (GUI.Button(levelBiryedi, "7", guiStyle1))
                    {
                        Application.LoadLevel(27);
                    }
                    }

                else
                {

                    GUI.Button(levelBiryedi, "7", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level28") == 28)
                {
                    if (GUI.Button(levelBirsekiz, "8", guiStyle1))
                    {
                        Application.LoadLevel(28);
                    }
                }

                else
                {

                    GUI.Button(levelBirsekiz, "8", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level29") == 29)
                {
                    if (GUI.Button(levelBirdokuz, "9", guiStyle1))
                    {
                        Application.LoadLevel(29);
                    }

                }

                else
                {

                    GUI.Button(levelBirdokuz, "9", guiStyleSaten);
                }
                if (PlayerPrefs.GetInt("level30") == 30)
                {
                    if (GUI.Button(levelBiron, "10", guiStyle1))
                    {
                        Application.LoadLevel(30);
                    }
                }

                else
                {

                    GUI.Button(levelBiron, "10", guiStyleSaten);
                }
            }






        }

    }

    /// <summary>
    /// Draws outlined text. Four copies in borderCol are offset by border pixels (top and bottom
    /// along x, top2 and bottom2 along y), then the main copy is drawn on top in mainCol. Each
    /// label gets a 1x1 rect at pos.
    /// </summary>
    void Yaz(Vector2 pos, string text, GUIStyle guis, float border, Color mainCol, Color borderCol)
    {
        //düz yazı ve border yazısı için renk kayıt    
        Color tempColor = GUI.color;
        Rect main;
        Rect top;
        Rect bottom;
        // The main copy sits at pos exactly. The border copies are drawn first so it lands over
        // them.
        main = new Rect(pos.x, pos.y, 1, 1);
              top = new Rect(pos.x + border, pos.y, 1, 1);
                bottom = new Rect(pos.x - border, pos.y, 1, 1);
            Rect top2 = new Rect(pos.x, pos.y + border, 1, 1);
                Rect bottom2 = new Rect(pos.x, pos.y - border, 1, 1);
            // Both GUI.color and the style's textColor are set before each pass.
            GUI.color = borderCol;
            guis.normal.textColor = borderCol;
            GUI.Label(top, text, guis);
                GUI.Label(bottom, text, guis);
                GUI.Label(top2, text, guis);
                GUI.Label(bottom2, text, guis);
                GUI.color = mainCol;
                // The style's textColor keeps mainCol after the method returns. Only GUI.color is
                // put back, and the next call overwrites textColor anyway.
                guis.normal.textColor = mainCol;
                GUI.Label(main, text, guis);
        //geri alınan renk
        GUI.color = tempColor;
    }
}
