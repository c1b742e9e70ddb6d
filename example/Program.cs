/*
 * Does Unity's part for the scripts in src/: builds the scenes (Scenes.cs), loads scene 0 or the
 * one given as the argument, and runs the commands typed on standard input (see README.md).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// Engine.Load calls this hook for the first scene and again whenever a frame ends with a level
// requested through Application.LoadLevel, so the "loaded" line also prints in the middle of a
// frames command. It is set before the Load below because Load invokes it directly.
Engine.Scenes = n =>
{
    Scenes.Build(n);
    Console.WriteLine($"scene {n} loaded");
};
// This parse is outside the try block, so a first argument that is not a number throws and ends
// the program before any command is read.
Engine.Load(args.Length > 0 ? int.Parse(args[0]) : 0);
string line;
// The loop ends when input runs out (ReadLine gives null) or after a script calls
// Application.Quit.
while (!Engine.QuitRequested && (line = Console.ReadLine()) != null)
{
    // The line splits at the first space only, so "touch Player \"gold 1\"" gives "touch" and the
    // rest. A blank line gives [""], which matches the empty case.
    var command = line.Trim().Split(' ', 2);
    var rest = command.Length > 1 ? command[1].Trim() : "";
    try
    {
        switch (command[0])
        {
            case "frames":
                Engine.Frames(int.Parse(rest));
                Console.WriteLine($"scene {Application.loadedLevel} · {Engine.GameTime:0.00} s · quality {QualitySettings.GetQualityLevel()}");
                // A label prints once per text. A button is dropped only after an earlier button
                // with the same text and rect. Textures always print. Buttons add their style name
                // in parentheses when it is not empty.
                Console.WriteLine("gui:" + string.Concat(Engine.Draws
                    .Where((d, i) => d.Kind == "texture" || !Engine.Draws.Take(i).Any(e => e.Kind == d.Kind && e.Text == d.Text && (d.Kind == "label" || e.Rect.Equals(d.Rect))))
                    .Select(d => d.Kind == "button" ? $" [{d.Text}]" + (d.Style?.name is { Length: > 0 } s ? $"({s})" : "")
                        : d.Kind == "label" ? $" \"{d.Text}\"" : $" <{d.Text}>")));
                break;
            case "hold": Engine.Hold(); break;
            case "release": Engine.Release(); break;
            case "click":
                if (!Engine.Click(rest)) Console.WriteLine($"no button {rest}");
                break;
            case "touch":
                var names = Names(rest);
                if (names.Count != 2 || !Engine.Touch(names[0], names[1])) Console.WriteLine("no collider");
                break;
            case "show":
                // Surrounding quotes are trimmed, so show "gold 1" finds the object named gold 1.
                var o = Engine.Find(rest.Trim('"'));
                if (o == null) { Console.WriteLine($"no object {rest}"); break; }
                Console.WriteLine($"{o.name} · tag {o.tag} · active {o.active}");
                foreach (var c in o.transform.GetComponents<Component>()) Console.WriteLine("  " + c);
                break;
            case "prefs":
                foreach (var p in Engine.Prefs) Console.WriteLine($"{p.Key} = {p.Value}");
                break;
            case "": break;
            default: Console.WriteLine($"unknown command {command[0]}"); break;
        }
    }
    catch (Exception e)
    {
        // Script exceptions reach here through Engine's rethrow. They are printed and the next
        // line is read.
        Console.WriteLine($"error: {e.GetType().Name}: {e.Message}");
    }
}
if (Engine.QuitRequested) Console.WriteLine("quit");

// Splits "a b" or "a \"b c\"" into names.
static List<string> Names(string text)
{
    // Parts at odd indexes lay between quotes and stay whole, while the others split on spaces.
    // For example, Player "gold 1" gives ["Player ", "gold 1", ""] and then Player and gold 1.
    var parts = text.Split('"');
    return parts.SelectMany((p, i) => i % 2 == 1 ? new[] { p } : p.Split(' ', StringSplitOptions.RemoveEmptyEntries)).ToList();
}
