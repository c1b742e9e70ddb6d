/*
 * Gives the xUnit tests a shared base. The constructor resets the static Engine, installs the
 * example's scene list and sends Console output into a StringWriter so tests can search what was
 * printed, and Dispose puts back the earlier writer. The helpers load scenes, advance frames,
 * click buttons by label, report contacts between named objects, and read recorded draws or
 * components by object name. Parallel runs are turned off because Engine and Console.Out are
 * process-wide state.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from a clean engine with the example's scenes and reads standard output.</summary>
public abstract class GameTest : IDisposable
{
    /// <summary>
    /// Saved before the constructor redirects output so that Dispose can restore it.
    /// </summary>
    readonly TextWriter console = Console.Out;
    protected readonly StringWriter Output = new StringWriter();

    protected GameTest()
    {
        Engine.Reset();
        Engine.Scenes = Scenes.Build;
        Console.SetOut(Output);
    }

    public void Dispose() => Console.SetOut(console);

    protected static void Load(int scene, int frames = 2)
    {
        Engine.Load(scene);
        // Runs two frames by default so the new scene has updated before any assertion reads it.
        Engine.Frames(frames);
    }

    /// <summary>The menu once its intro has played.</summary>
    protected static void Menu() => Load(0, 300);

    protected static void Frames(int n) => Engine.Frames(n);

    /// <summary>Clicks each button in turn, two frames apart.</summary>
    protected static void Click(params string[] texts)
    {
        foreach (var text in texts)
        {
            // A false return fails the test and names the missing label.
            Assert.True(Engine.Click(text), "no button " + text);
            // The two frames let a click's effect, such as a submenu, be drawn before the next
            // label is looked up.
            Engine.Frames(2);
        }
    }

    protected static void Touch(string a, params string[] others)
    {
        // Reports one contact between a and each other name, in order. With no others, nothing is
        // touched.
        foreach (var b in others) Assert.True(Engine.Touch(a, b));
    }

    /// <summary>
    /// Returns the text of the recorded draws of one kind, such as "button" or "texture", in the
    /// order they were drawn.
    /// </summary>
    protected static string[] Drawn(string kind) => Engine.Draws.Where(d => d.Kind == kind).Select(d => d.Text).ToArray();
    protected static T Get<T>(string name) => Engine.Find(name).GetComponent<T>();
    protected static Transform At(string name) => Engine.Find(name).transform;
    protected static AudioSource[] Audio(string name) => At(name).GetComponents<AudioSource>();
}
