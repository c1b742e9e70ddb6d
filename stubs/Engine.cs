/*
 * Host side of the UnityEngine stand-in: does for src/'s scripts what Unity's player does (loads
 * scenes, runs frames, feeds the mouse and GUI clicks, reports touches). Used by example/ and
 * tests/ only; it renders, plays and detects nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>One draw of a GUI pass: kind is button, label or texture; text is the texture's name for a texture.</summary>
    public record Draw(string Kind, string Text, Rect Rect, GUIStyle Style);

    public static class Engine
    {
        internal class Repeat { public string method; public double next; public float rate; }

        public const float FixedStep = 0.02f;
        const float FrameTime = 1f / 60;

        /// <summary>Builds scene n's objects.</summary>
        public static Action<int> Scenes;
        public static bool QuitRequested;
        /// <summary>Scaled time since the run began.</summary>
        public static double GameTime { get; private set; }
        public static readonly List<GameObject> Objects = new List<GameObject>();
        /// <summary>What the last GUI pass drew.</summary>
        public static readonly List<Draw> Draws = new List<Draw>();
        public static readonly SortedDictionary<string, object> Prefs = new SortedDictionary<string, object>();

        internal static readonly List<GameObject> destroyed = new List<GameObject>();
        internal static int? requestedLevel;
        static bool wantHeld;
        static Vector2? click;
        static double fixedTime;
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>A clean state: no objects, no prefs, time and input as at start.</summary>
        public static void Reset()
        {
            Objects.Clear(); Draws.Clear(); Prefs.Clear(); destroyed.Clear();
            QuitRequested = false; GameTime = fixedTime = 0; requestedLevel = null; click = null;
            wantHeld = Input.held = Input.up = false;
            Time.timeScale = 1; Time.deltaTime = 0;
            Physics2D.gravity = new Vector2(0, -9.81f);
            QualitySettings.SetQualityLevel(0);
            GUI.color = Color.white;
            Application.loadedLevel = 0;
        }

        /// <summary>Drops every object and builds scene n.</summary>
        public static void Load(int n)
        {
            Objects.Clear(); Draws.Clear(); destroyed.Clear();
            requestedLevel = null;
            Application.loadedLevel = n;
            Scenes(n);
        }

        /// <summary>Runs n frames of 1/60 s, stopping early on Application.Quit.</summary>
        public static void Frames(int n)
        {
            for (int i = 0; i < n && !QuitRequested; i++) Frame();
        }

        static void Frame()
        {
            Input.up = Input.held && !wantHeld;
            Input.held = wantHeld;
            Time.deltaTime = FrameTime * Time.timeScale;
            foreach (var b in Live<MonoBehaviour>().Where(b => !b.started)) { b.started = true; Call(b, "Start"); }
            for (fixedTime += Time.deltaTime; fixedTime >= FixedStep - 1e-6; fixedTime -= FixedStep)
            {
                foreach (var b in Live<MonoBehaviour>()) Call(b, "FixedUpdate");
                PhysicsStep();
            }
            foreach (var b in Live<MonoBehaviour>()) Call(b, "Update");
            GameTime += Time.deltaTime;
            foreach (var b in Live<MonoBehaviour>())
                foreach (var r in b.repeats.ToList())
                    for (; r.next <= GameTime + 1e-9 && b.gameObject.activeInHierarchy; r.next += r.rate) Call(b, r.method);
            foreach (var b in Live<MonoBehaviour>())
                foreach (var c in b.coroutines.ToList())
                    if (!c.MoveNext()) b.coroutines.Remove(c);
            Draws.Clear();
            foreach (var b in Live<MonoBehaviour>()) Call(b, "OnGUI");
            click = null;
            foreach (var a in Live<AudioSource>())
                if (a.playing && a.enabled) a.time += Time.deltaTime;
            foreach (var d in destroyed) Objects.RemoveAll(o => Under(o, d));
            destroyed.Clear();
            if (requestedLevel is int level) Load(level);
        }

        static void PhysicsStep()
        {
            foreach (var body in Live<Rigidbody2D>())
            {
                if (!body.isKinematic) body.AddForce(Physics2D.gravity);
                var p = body.transform.position;
                body.transform.position = new Vector3(p.x + body.velocity.x * FixedStep, p.y + body.velocity.y * FixedStep, p.z);
            }
        }

        /// <summary>The components of type T on active objects.</summary>
        static List<T> Live<T>() => Objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()).ToList();
        static bool Under(GameObject o, GameObject root) => o == root || (o.transform.parent != null && Under(o.transform.parent.gameObject, root));

        /// <summary>Calls the named method, private ones too, as Unity does; nothing when the script has none.</summary>
        static void Call(MonoBehaviour b, string name, params object[] args)
        {
            var key = (b.GetType(), name);
            if (!methods.TryGetValue(key, out var m))
                methods[key] = m = b.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return;
            try { m.Invoke(b, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
        }

        /// <summary>Mouse button 0 down from the next frame.</summary>
        public static void Hold() => wantHeld = true;
        /// <summary>Mouse button 0 up from the next frame, with GetMouseButtonUp true for that frame.</summary>
        public static void Release() => wantHeld = false;

        /// <summary>Presses the button drawn with that text in the last GUI pass ("" is the pause button).</summary>
        public static bool Click(string text)
        {
            var d = Draws.FirstOrDefault(d => d.Kind == "button" && (d.Text ?? "") == text);
            if (d == null) return false;
            click = new Vector2(d.Rect.x + d.Rect.width / 2, d.Rect.y + d.Rect.height / 2);
            return true;
        }

        internal static bool Press(Rect r)
        {
            if (click is not Vector2 p || !r.Contains(p)) return false;
            click = null;
            return true;
        }

        /// <summary>Objects a and b touch: triggers when either collider is one, else a collision.</summary>
        public static bool Touch(string a, string b)
        {
            GameObject ga = Find(a), gb = Find(b);
            var ca = ga?.GetComponent<Collider2D>();
            var cb = gb?.GetComponent<Collider2D>();
            if (ca == null || cb == null) return false;
            bool trigger = ca.isTrigger || cb.isTrigger;
            Send(ga, trigger ? "OnTriggerEnter2D" : "OnCollisionEnter2D", trigger ? cb : new Collision2D { gameObject = gb });
            Send(gb, trigger ? "OnTriggerEnter2D" : "OnCollisionEnter2D", trigger ? ca : new Collision2D { gameObject = ga });
            return true;
        }

        static void Send(GameObject o, string name, object arg)
        {
            foreach (var b in o.components.OfType<MonoBehaviour>().ToList()) Call(b, name, arg);
        }

        /// <summary>The object with that name, inactive ones too.</summary>
        public static GameObject Find(string name) => Objects.FirstOrDefault(o => o.name == name);
    }
}
