/*
 * The tests load a scene, run frames, touch objects and then read drawn labels, sprites, material
 * colours and transforms. They check the end of level 30, the looping background frames, the
 * pulsing colours and the spinning and following objects.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class DecorTests : GameTest
{
    [Fact]
    public void FinishingLevelThirtyShowsToBeContinuedThenTheMenu()
    {
        Load(30);
        // All four gold objects are touched before finish; Scenes sets the level's gold total to
        // 4.
        Touch("Player", "gold 1", "gold 2", "gold 3", "gold 4", "finish");
        Frames(800);
        Assert.Equal(31, Application.loadedLevel);
        Assert.Contains("to be continued =)  ", Drawn("label"));
        Frames(180);
        Assert.Equal(0, Application.loadedLevel);
    }

    [Fact]
    public void TheBackgroundLoopsThroughItsFrames()
    {
        Load(1, 10);
        var seen = new HashSet<string>();
        for (int i = 0; i < 10; i++)
        {
            Frames(1);
            seen.Add(Get<SpriteRenderer>("background").sprite.name);
        }
        // Six matches the six background sprites that Scenes gives arkaAnimation.
        Assert.Equal(6, seen.Count);
    }

    [Fact]
    public void ColoursPulseBetweenBlackAndWhite()
    {
        Load(1);
        var glow = Get<rekler>("glow").v;
        var glow2 = Get<renklerHizBir>("glow2");
        var rim = Get<Renderer>("rim");
        List<float> greys = new List<float>(), greys2 = new List<float>();
        for (int i = 0; i < 180; i++)
        {
            Frames(1);
            greys.Add(glow.color.r);
            greys2.Add(glow2.v.color.r);
            // glow2's two materials must stay the same colour on every frame.
            Assert.Equal(glow2.v.color, glow2.v2.color);
        }
        Assert.True(greys.Max() > 0.9 && greys.Min() < 0.1);
        Assert.True(greys2.Max() >= 1 && greys2.Last() < greys2.Max());
        // rim.material is the renderer's own copy, so _RimColor set on it must not reach the
        // shared material.
        Assert.NotSame(rim.sharedMaterial, rim.material);
        Assert.Contains("_RimColor", rim.material.ToString());
        Assert.DoesNotContain("_RimColor", rim.sharedMaterial.ToString());
    }

    [Fact]
    public void SpinnersTurnTheCameraFollowsAndTheSkyKeepsItsAngle()
    {
        // The pref is stored before loading so that the scene's scripts can read it.
        PlayerPrefs.SetFloat("yEkseni", 40);
        Load(1, 1);
        Assert.InRange(At("sky camera").eulerAngles.y, 40, 40.2f);
        Frames(59);
        foreach (var spinner in new[] { "planet", "moon", "comet", "pencil" })
            Assert.NotEqual(0, At(spinner).eulerAngles.y);
        Assert.Equal(At("Player").position.x, At("Main Camera").position.x);
        Assert.True(At("Main Camera").position.x > 2);
    }
}
