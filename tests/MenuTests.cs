/*
 * Drives menu scene 0: the intro textures, the main buttons, world and level select, volume,
 * quality and language settings kept in PlayerPrefs, exit, and the ramp run. Menu() from the base
 * class plays 300 frames so the buttons are already drawn. Each setting is checked both in what is
 * drawn and in state after a scene is loaded again.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
    /// <summary>
    /// Main button labels per language, in draw order. Whole arrays are compared, so order matters.
    /// </summary>
    static readonly string[] English = { "startGame", "exit", "volume", "quality", "language" };
    static readonly string[] Turkish = { "OyunaYollan", "cik", "sesler", "kalite", "dil" };

    [Fact]
    public void IntroPlaysThenTheMenuAppearsAndTheCharacterSlows()
    {
        // "intro " is shown first and "intro2 " after 200 frames. There are no buttons until about
        // frame 300.
        Load(0, 10);
        Assert.StartsWith("intro ", Assert.Single(Drawn("texture")));
        Assert.Empty(Drawn("button"));
        Frames(190);
        Assert.StartsWith("intro2 ", Assert.Single(Drawn("texture")));
        Frames(100);
        Assert.Equal(English, Drawn("button"));
        Assert.Empty(Drawn("texture"));
        // The character starts at x speed 10 and has slowed to 1 two hundred frames later.
        Assert.Equal(10, Get<Rigidbody2D>("Player").velocity.x);
        Frames(200);
        Assert.Equal(1, Get<Rigidbody2D>("Player").velocity.x);
    }

    [Fact]
    public void LevelOneLoadsFromItsWorld()
    {
        // With reklamSayaci preset to 7, entering level 1 from the menu prints an interstitial
        // line.
        PlayerPrefs.SetInt("reklamSayaci", 7);
        Menu();
        Click("startGame", "G-SPACE");
        Assert.Equal(new[] { "G-SPACE", "O-SPACE", "T-SPACE", "back", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10" },
            Drawn("button").Distinct());
        Click("1");
        Assert.Equal(1, Application.loadedLevel);
        Assert.Contains("[ad] interstitial", Output.ToString());
    }

    [Fact]
    public void ALevelLoadsOnlyOnceUnlockedAndShowsItsBestRating()
    {
        // level3 set to 3 makes level 3 loadable. Level 2, unset, is drawn with guiStyleSaten and
        // clicking it stays in scene 0. The label "2-G" must also appear.
        PlayerPrefs.SetInt("level3", 3);
        PlayerPrefs.SetInt("altinlevel3", 2);
        Menu();
        Click("startGame", "G-SPACE");
        var locked = Get<MainManu_>("Main Camera").guiStyleSaten;
        Assert.Same(locked, Engine.Draws.Single(d => d.Text == "2").Style);
        Assert.NotSame(locked, Engine.Draws.Single(d => d.Text == "3").Style);
        Assert.Contains("2-G", Drawn("label"));
        Click("2");
        Assert.Equal(0, Application.loadedLevel);
        Click("3");
        Assert.Equal(3, Application.loadedLevel);
    }

    [Fact]
    public void VolumeSwitchesAreKeptAndLevelsHonourThem()
    {
        Menu();
        // Switching off both toggles disables every Main Camera source and stores 1 in both
        // baslangicCounter keys. Level 1's Player sources then load disabled.
        Click("volume", "song", "inner voice");
        Assert.All(Audio("Main Camera"), a => Assert.False(a.enabled));
        Assert.Equal(1, PlayerPrefs.GetInt("baslangicCounter"));
        Assert.Equal(1, PlayerPrefs.GetInt("baslangicCounter2"));
        Load(1);
        Assert.All(Audio("Player"), a => Assert.False(a.enabled));
    }

    [Theory]
    [InlineData("high", 4)]
    [InlineData("medium", 3)]
    [InlineData("bad", 2)]
    public void QualityButtonsSetTheLevelAndKeepIt(string button, int level)
    {
        Menu();
        // "bad" is clicked first so each row starts from the same selection. qualitiysayac is 4 −
        // level: high→0, medium→1, bad→2. The chosen button is drawn with yesil.
        Click("quality", "bad", button);
        Assert.Equal(level, QualitySettings.GetQualityLevel());
        Assert.Equal(4 - level, PlayerPrefs.GetInt("qualitiysayac"));
        Assert.Same(Get<MainManu_>("Main Camera").yesil, Engine.Draws.Single(d => d.Text == button).Style);
    }

    [Fact]
    public void LanguageSwitchesTheMenuAndThePauseMenu()
    {
        Menu();
        // After Turkce and geri, dilDestegiIcin is 1 and level 1's pause menu also uses the
        // Turkish labels.
        Click("language", "Turkce", "geri");
        Assert.Equal(Turkish, Drawn("button"));
        Assert.Equal(1, PlayerPrefs.GetInt("dilDestegiIcin"));
        Load(1);
        Click("");
        Assert.Equal(new[] { "devam", "anaMenu", "cikis", "Tekrar" }, Drawn("button"));
    }

    [Fact]
    public void SettingsAreKeptAcrossAMenuReload()
    {
        Menu();
        Click("volume", "song", "back");
        Click("quality", "medium", "back");
        Click("language", "Turkce", "geri");
        // Quality is reset to 0 so that reading 3 after reloading proves the menu reapplied the
        // stored medium choice.
        QualitySettings.SetQualityLevel(0);
        Menu();
        Assert.Equal(Turkish, Drawn("button"));
        // Only song was switched off, so source 0 is disabled and source 1 stays enabled.
        Assert.False(Audio("Main Camera")[0].enabled);
        Assert.True(Audio("Main Camera")[1].enabled);
        Assert.Equal(3, QualitySettings.GetQualityLevel());
    }

    [Fact]
    public void ExitQuits()
    {
        Menu();
        Click("exit");
        // Exit is recorded by Engine as a request rather than ending the test run.
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void TouchingTheRampStartsTheLoopingRun()
    {
        Menu();
        var body = Get<Rigidbody2D>("Player");
        Assert.Null(Get<SpriteRenderer>("menu background").sprite);
        // The ramp contact leaves speed at 0 at once, but after 70 frames it is 50. The camera is
        // then parented to the Player, the background has a "menu " sprite and the sky camera has
        // turned.
        Touch("Player", "carptigindaHizlan");
        Assert.Equal(0, body.velocity.x);
        Frames(70);
        Assert.Equal(50, body.velocity.x);
        Assert.Same(At("Player"), At("Main Camera").parent);
        Assert.StartsWith("menu ", Get<SpriteRenderer>("menu background").sprite.name);
        Assert.NotEqual(0, At("sky camera").eulerAngles.y);
        // Tracks the camera's furthest x over 1200 frames. The peak must fall between 890 and 901
        // and the final x below 900, so the run wraps back instead of going on.
        float furthest = 0;
        for (int i = 0; i < 1200; i++)
        {
            Frames(1);
            furthest = System.Math.Max(furthest, At("Main Camera").position.x);
        }
        Assert.InRange(furthest, 890, 901);
        Assert.True(At("Main Camera").position.x < 900);
    }
}
