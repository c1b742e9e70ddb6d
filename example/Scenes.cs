/*
 * Builds each scene's objects as the Unity scenes hold them: 0 the menu, 1-30 a level (the same
 * layout for each), 31 the closing screen. Every texture and sprite is a blank placeholder.
 */
using System.Linq;
using UnityEngine;

public static class Scenes
{
    /// <summary>
    /// A negative n also satisfies n &lt;= 30 and builds the level. Any n above 30 builds only a
    /// camera carrying devamiGelecek.
    /// </summary>
    public static void Build(int n)
    {
        if (n == 0) Menu();
        else if (n <= 30) Level();
        else new GameObject("Main Camera").AddComponent<devamiGelecek>();
    }

    static void Menu()
    {
        // Engine.Load has just cleared Engine.Objects, and each GameObject constructor adds itself
        // there. The build order is therefore the order in which Engine visits the scripts each
        // frame.
        var camera = Make("Main Camera", z: -10);
        var cam = camera.AddComponent<Camera>();
        camera.AddComponent<SpriteRenderer>();
        var menu = camera.AddComponent<MainManu_>();
        menu.anaManuIcin = Textures("intro", 100);
        menu.anaMenuIcin2 = Textures("intro2", 35);
        // These styles are already non-null because AddComponent fills unset public GUIStyle
        // fields. The names show up in Program's output, as in (locked), (on) and (off) after
        // buttons.
        menu.guiStyleSaten.name = "locked";
        menu.yesil.name = "on";
        menu.kirmizi.name = "off";
        camera.AddComponent<AudioSource>();
        camera.AddComponent<AudioSource>();

        var player = Make("Player", "Player");
        player.AddComponent<AnaMenuKarakter>().cam = cam;
        // Being kinematic, the body gets no gravity in the physics step and moves only by its own
        // velocity.
        player.AddComponent<Rigidbody2D>().isKinematic = true;
        player.AddComponent<BoxCollider2D>();
        Trigger(Make("carptigindaHizlan", x: 30));
        var background = Make("menu background", "ArkaAnimationMenu");
        background.AddComponent<SpriteRenderer>();
        background.AddComponent<arkaAnimationMenu>().arkaAnimationResimleri = Sprites("menu", 6);
        Make("sky camera", "mainSkycam").AddComponent<mainMenuSkyCameraRot>();
    }

    static void Level()
    {
        var player = Make("Player", "Player");
        var k = player.AddComponent<karakter>();
        player.AddComponent<reklam>();
        player.AddComponent<Rigidbody2D>();
        player.AddComponent<BoxCollider2D>();
        for (int i = 0; i < 5; i++) player.AddComponent<AudioSource>();
        // Four matches the gold objects built in the loop below, where i runs from 1 to 4.
        k.oyundakiToplamAltin = 4;
        k.resim = Sprites("flame", 3);
        k.yildiz = new Texture2D(128, 128) { name = "star" };
        var plane = Make("plane", parent: player);
        plane.AddComponent<SpriteRenderer>();
        // Both fields name the same plane object, so a change through one is seen through the
        // other.
        k.sonUcagımız = k.ucanUcakYokOlsun = plane;
        k.ates1 = k.atesAnimation1 = Flame("ates1", player);
        k.ates2 = k.atesAnimation2 = Flame("ates2", player);
        k.ates3 = k.atesAnimation3 = Flame("ates3", player);
        k.arkaAtes = k.arkaAtesAnimationGame = Flame("arkaAtes", player);
        k.arkaAtes.GetComponent<SpriteRenderer>().enabled = false;
        Trigger(Make("gold sensor", "altinaDegdi", player));
        var explosion = Make("explosion", parent: player);
        // The seven pieces are children of explosion. While it stays inactive, activeInHierarchy
        // is false for them too, so Engine runs none of their scripts and Live skips them.
        explosion.active = false;
        k.patlamaAnimation = explosion;
        var boom = explosion.AddComponent<patlamaAnimation>();
        boom.patlamaAnimationIcin = Sprites("boom", 3);
        boom.patlamaAnimationGameObje = Enumerable.Range(0, 7).Select(i => Flame("piece " + i, explosion)).ToArray();

        var camera = Make("Main Camera", z: -10);
        k.came = camera.AddComponent<Camera>();
        // The camera is not parented to the player. It only receives the player's transform as its
        // target.
        camera.AddComponent<kameraKontrol>().hedef = player.transform;
        Make("sky camera", "skyboxCam").AddComponent<rotationskyCam>();
        var background = Make("background");
        background.AddComponent<SpriteRenderer>();
        background.AddComponent<arkaAnimation>().arkaAnimationResimleri = Sprites("background", 6);
        var goldFrames = Sprites("gold", 2);
        for (int i = 1; i <= 4; i++)
        {
            // The gold objects sit at x 10, 20, 30 and 40 with y 2, each with a trigger collider
            // and the same two shared frames.
            var gold = Trigger(Make("gold " + i, x: 10 * i, y: 2));
            gold.AddComponent<SpriteRenderer>();
            gold.AddComponent<mr_G>().forMr_g = goldFrames;
        }
        Trigger(Make("boost", x: 25)).AddComponent<temaslaHizlan>();
        Trigger(Make("reverse", x: 45)).AddComponent<tersKuvvet>();
        // The wall's collider is not a trigger, so Engine.Touch delivers OnCollisionEnter2D to it
        // and to whatever touches it.
        Make("wall", "degdi", x: 60, y: -4).AddComponent<BoxCollider2D>();
        Trigger(Make("finish", "bitti", x: 80)).AddComponent<bitti>();
        Make("planet").AddComponent<rotationluHareket>();
        Make("moon").AddComponent<rotationluHareket2>();
        Make("comet").AddComponent<rotationluHareket3>().hiz = 5;
        Make("pencil").AddComponent<denemrotatinpnsil>();
        Make("glow").AddComponent<rekler>().v = new Material { name = "glow" };
        var glow2 = Make("glow2").AddComponent<renklerHizBir>();
        glow2.v = new Material { name = "glow2 a" };
        glow2.v2 = new Material { name = "glow2 b" };
        var rim = Make("rim");
        rim.AddComponent<Renderer>().sharedMaterial = new Material { name = "rim" };
        rim.AddComponent<shaderCodeDenem>();
    }

    /// <summary>
    /// The position is set before the parent, and the parent setter keeps the world position. So x,
    /// y and z are world coordinates even for a child; a child made with defaults sits at world (0,
    /// 0, 0) whatever its parent's position.
    /// </summary>
    static GameObject Make(string name, string tag = "Untagged", GameObject parent = null, float x = 0, float y = 0, float z = 0)
    {
        var o = new GameObject(name) { tag = tag };
        o.transform.position = new Vector3(x, y, z);
        o.transform.parent = parent?.transform;
        return o;
    }

    static GameObject Trigger(GameObject o)
    {
        o.AddComponent<BoxCollider2D>().isTrigger = true;
        return o;
    }

    static GameObject Flame(string name, GameObject parent)
    {
        var o = Make(name, parent: parent);
        o.AddComponent<SpriteRenderer>();
        return o;
    }

    /// <summary>
    /// Names run from "name 0" to "name count-1", for example Sprites("flame", 3) gives flame 0,
    /// flame 1 and flame 2.
    /// </summary>
    static Sprite[] Sprites(string name, int count) => Enumerable.Range(0, count).Select(i => new Sprite { name = $"{name} {i}" }).ToArray();
    /// <summary>
    /// Each texture takes the screen's size, which is 1920 by 1080 in the stub.
    /// </summary>
    static Texture2D[] Textures(string name, int count) => Enumerable.Range(0, count).Select(i => new Texture2D(Screen.width, Screen.height) { name = $"{name} {i}" }).ToArray();
}
