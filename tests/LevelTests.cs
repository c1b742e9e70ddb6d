/*
 * Exercises level scene 1: thrust, coin animation and pickup, boost and reverse pads, crashes, the
 * finish rating, pausing, retry ads and music continuity. Each test loads the scene, gives input
 * through Hold/Release, Touch and Click, then advances frames and checks velocities, sprites,
 * PlayerPrefs keys and the loaded level. A crash reloads the scene with a new Player object, while
 * PlayerPrefs carry counters and the saved sky angle across the reload.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
    /// <summary>
    /// Looked up again on every use, because a reload replaces the Player object, as the crash test
    /// shows.
    /// </summary>
    static Rigidbody2D Body => Get<Rigidbody2D>("Player");

    /// <summary>Collects the first coins, touches the finish and runs until the next scene can load.</summary>
    static void Finish(int coins)
    {
        Load(1);
        // Range(1, coins) gives the names "gold 1" up to "gold coins". For example, coins = 3
        // touches gold 1, gold 2 and gold 3.
        Touch("Player", Enumerable.Range(1, coins).Select(i => "gold " + i).ToArray());
        Touch("Player", "finish");
        Frames(300);
    }

    [Fact]
    public void HoldingThrustsUpWithFlamesAndReleasingClearsThem()
    {
        Load(1);
        Engine.Hold();
        Frames(60);
        // Holding keeps forward speed at exactly 3 while lifting the body.
        Assert.Equal(3, Body.velocity.x);
        Assert.True(Body.velocity.y > 0);
        Assert.Equal("flame 2", Get<SpriteRenderer>("ates3").sprite.name);
        Engine.Release();
        Frames(1);
        Assert.Null(Get<SpriteRenderer>("ates1").sprite);
        // Once released, 150 frames are enough for gravity to turn the climb into a fall.
        Frames(150);
        Assert.True(Body.velocity.y < 0);
    }

    [Fact]
    public void CoinsSwapFramesStopWhilePausedSpinAndAreCollected()
    {
        Load(1, 10);
        var coin = Get<SpriteRenderer>("gold 2");
        var frame = coin.sprite.name;
        Frames(6);
        Assert.NotEqual(frame, coin.sprite.name);
        // A sensor contact starts a spin: 120° after 30 frames, compared to one decimal place, and
        // back to 0 after 60 more. The second contact shows the spin can start again.
        Touch("gold 2", "gold sensor");
        Frames(30);
        Assert.Equal(120, At("gold 2").eulerAngles.y, 1);
        Frames(60);
        Assert.Equal(0, At("gold 2").eulerAngles.y);
        Touch("gold 2", "gold sensor");
        Frames(30);
        Assert.Equal(120, At("gold 2").eulerAngles.y, 1);
        Touch("Player", "gold 1");
        Frames(1);
        Assert.Null(Engine.Find("gold 1"));
        // The unlabelled button is the pause button, as in the pause test. Ten frames later the
        // coin has no sprite.
        Click("");
        Frames(10);
        Assert.Null(coin.sprite);
    }

    [Fact]
    public void BoostSpeedsUpAndShowsTheRearFlame()
    {
        Load(1);
        Assert.False(Get<SpriteRenderer>("arkaAtes").enabled);
        Touch("Player", "boost");
        Frames(2);
        // The pad raises forward speed from the normal 3 to 20.
        Assert.Equal(20, Body.velocity.x);
        Assert.True(Get<SpriteRenderer>("arkaAtes").enabled);
    }

    [Fact]
    public void ReverseFlipsGravityThrustAndThePlane()
    {
        Load(1);
        Touch("Player", "reverse");
        Frames(1);
        // Gravity becomes +3 and the plane turns 180° (compared to two decimals). Holding then
        // drives the velocity down by more than 1 in 30 frames.
        Assert.Equal(3, Physics2D.gravity.y);
        Assert.Equal(180, At("plane").eulerAngles.z, 2);
        Engine.Hold();
        var before = Body.velocity.y;
        Frames(30);
        Assert.True(Body.velocity.y < before - 1);
    }

    [Fact]
    public void CrashExplodesKeepsTheSkyAngleCountsARetryAndReloads()
    {
        Load(1);
        var player = Engine.Find("Player");
        Touch("Player", "wall");
        // After 70 frames the explosion is showing and the plane is hidden. reklamSayaci has gone
        // from 0 to 1, and a positive yEkseni has been stored.
        Frames(70);
        Assert.True(Engine.Find("explosion").active);
        Assert.False(Engine.Find("plane").active);
        Assert.Equal("boom 0", Get<SpriteRenderer>("piece 0").sprite.name);
        Assert.Equal(1, PlayerPrefs.GetInt("reklamSayaci"));
        var angle = PlayerPrefs.GetFloat("yEkseni");
        Assert.True(angle > 0);
        // 60 more frames bring a fresh Player in scene 1, with the sky camera at or past the
        // stored angle.
        Frames(60);
        Assert.Equal(1, Application.loadedLevel);
        Assert.NotSame(player, Engine.Find("Player"));
        Assert.True(At("sky camera").eulerAngles.y >= angle);
        Assert.False(Engine.Find("explosion").active);
    }

    [Theory]
    [InlineData(2, 1)]
    [InlineData(3, 2)]
    [InlineData(4, 3)]
    public void FinishingRatesTheGoldAndLoadsTheNextLevel(int coins, int stars)
    {
        Finish(coins);
        Assert.Equal(0, Body.velocity.x);
        Assert.Equal(Enumerable.Repeat("star", stars), Drawn("texture"));
        Frames(600);
        Assert.Equal(2, Application.loadedLevel);
        Assert.Equal(stars, PlayerPrefs.GetInt("altinlevel1"));
        Assert.Equal(2, PlayerPrefs.GetInt("level2"));
    }

    [Fact]
    public void UnderHalfTheGoldFailsAndReloads()
    {
        // With one coin, "Failed" is drawn and no stars are shown. The same scene reloads and
        // altinlevel1 stays at 0.
        Finish(1);
        Assert.Contains("Failed", Drawn("label"));
        Assert.Empty(Drawn("texture"));
        Frames(600);
        Assert.Equal(1, Application.loadedLevel);
        Assert.Equal(0, PlayerPrefs.GetInt("altinlevel1"));
    }

    [Theory]
    [InlineData(3, 2, 3)]
    [InlineData(1, 3, 2)]
    [InlineData(2, 4, 3)]
    public void TheBestRatingIsNeverLowered(int best, int coins, int kept)
    {
        PlayerPrefs.SetInt("altinlevel1", best);
        Finish(coins);
        Frames(600);
        Assert.Equal(kept, PlayerPrefs.GetInt("altinlevel1"));
    }

    [Fact]
    public void PauseStopsTimeUntilResumeAndOffersTheMenu()
    {
        Load(1);
        Click("");
        Assert.Equal(new[] { "Resume", "MainMenu", "exit", "Restart" }, Drawn("button"));
        // timeScale 0 must freeze both the engine's game time and the Player's x over 30 frames.
        var time = Engine.GameTime;
        var x = At("Player").position.x;
        Frames(30);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(time, Engine.GameTime);
        Assert.Equal(x, At("Player").position.x);
        Click("Resume");
        Frames(30);
        Assert.Equal(1, Time.timeScale);
        Assert.True(At("Player").position.x > x);
        // Leaving through MainMenu loads scene 0 and sets timeScale back to 1, so the menu is not
        // frozen.
        Click("", "MainMenu");
        Assert.Equal(0, Application.loadedLevel);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void AnAdShowsOnEveryTenthRetry()
    {
        // Starting at 8, a Restart from the pause menu reloads without counting, and each crash
        // adds one. Only the crash that reaches 10 prints, and the trimmed output must be exactly
        // that one line.
        PlayerPrefs.SetInt("reklamSayaci", 8);
        Load(1);
        var player = Engine.Find("Player");
        Click("", "Restart");
        Frames(120);
        Assert.NotSame(player, Engine.Find("Player"));
        Assert.Equal(8, PlayerPrefs.GetInt("reklamSayaci"));
        Touch("Player", "wall");
        // 125 frames cover the crash and the reload that follows.
        Frames(125);
        Assert.Equal(9, PlayerPrefs.GetInt("reklamSayaci"));
        Assert.DoesNotContain("[ad]", Output.ToString());
        Touch("Player", "wall");
        Frames(125);
        Assert.Equal(10, PlayerPrefs.GetInt("reklamSayaci"));
        Assert.Equal("[ad] interstitial YOUR_INTERSTITIAL_AD_UNIT_ID shown", Output.ToString().Trim());
    }

    [Fact]
    public void MusicPositionCarriesOverAReload()
    {
        // 60 frames before the crash plus 125 after, so the first AudioSource reaching 3–3.2 shows
        // its position was not restarted by the reload.
        Load(1, 60);
        Touch("Player", "wall");
        Frames(125);
        Assert.InRange(Audio("Player")[0].time, 3, 3.2);
    }
}
