/*
 * Stand-in for the part of Unity's UnityEngine API that the scripts in src/ call, and no more.
 * Unity is the host of these scripts; it does not run here and is not rebuilt. This is plain C#:
 * no renderer, no sound, no collision detection. Engine (Engine.cs) drives the frame loop the way
 * Unity's player does.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        public override string ToString() => $"({x:0.###}, {y:0.###})";
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => $"({x:0.###}, {y:0.###}, {z:0.###})";
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b) { this.r = r; this.g = g; this.b = b; a = 1; }
        public static Color black => new Color(0, 0, 0);
        public static Color white => new Color(1, 1, 1);
        public static Color cyan => new Color(0, 1, 1);
        public static Color magenta => new Color(1, 0, 1);
        public override string ToString() => $"({r:0.###}, {g:0.###}, {b:0.###})";
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
        internal bool Contains(Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
    }

    public static class Screen
    {
        /// <summary>
        /// Screen size is fixed at 1920 by 1080 in this stub, whereas Unity reports the actual
        /// screen or window.
        /// </summary>
        public static int width => 1920;
        public static int height => 1080;
    }

    public static class Time
    {
        public static float deltaTime;
        public static float timeScale = 1;
    }

    public static class Input
    {
        internal static bool held, up;
        /// <summary>
        /// Only button 0 can read as held in this stub. Unity reports every mouse button.
        /// </summary>
        public static bool GetMouseButton(int button) => button == 0 && held;
        public static bool GetMouseButtonUp(int button) => button == 0 && up;
    }

    /// <summary>Kept in memory for the run (Engine.Prefs); 0 when unset.</summary>
    public static class PlayerPrefs
    {
        public static int GetInt(string key) => Engine.Prefs.TryGetValue(key, out var v) && v is int i ? i : 0;
        public static void SetInt(string key, int value) => Engine.Prefs[key] = value;
        public static float GetFloat(string key) => Engine.Prefs.TryGetValue(key, out var v) && v is float f ? f : 0;
        public static void SetFloat(string key, float value) => Engine.Prefs[key] = value;
        public static void DeleteKey(string key) => Engine.Prefs.Remove(key);
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }
        /// <summary>Loads scene n at the end of the frame.</summary>
        public static void LoadLevel(int n) => Engine.requestedLevel = n;
        public static void Quit() => Engine.QuitRequested = true;
    }

    public static class Debug
    {
        /// <summary>
        /// Log writes to standard error in this stub, while Unity writes to its console and log
        /// file.
        /// </summary>
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    public static class QualitySettings
    {
        static int level;
        public static void SetQualityLevel(int index) => level = index;
        public static int GetQualityLevel() => level;
    }

    public static class Physics2D
    {
        public static Vector2 gravity = new Vector2(0, -9.81f);
    }

    /// <summary>Records each draw of the GUI pass in Engine.Draws.</summary>
    public static class GUI
    {
        public static Color color = Color.white;
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Engine.Draws.Add(new Draw("button", text, position, style));
            // In this stub, the button returns true only when Engine.Click's point falls inside
            // its rect, and only once per click. Unity reacts to real mouse presses and releases.
            return Engine.Press(position);
        }
        public static void Label(Rect position, string text, GUIStyle style) => Engine.Draws.Add(new Draw("label", text, position, style));
        public static void DrawTexture(Rect position, Texture2D image) => Engine.Draws.Add(new Draw("texture", image?.name, position, null));
    }

    public class GUIStyleState
    {
        public Color textColor;
    }

    public class GUIStyle
    {
        public string name = "";
        public int fontSize;
        public GUIStyleState normal = new GUIStyleState();
    }

    public class Texture2D
    {
        public string name;
        public int width, height;
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class Sprite
    {
        public string name;
    }

    public class Material
    {
        public string name;
        public Color color = Color.white;
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        public void SetColor(string property, Color value) => colors[property] = value;
        /// <summary>
        /// The copy in this stub keeps only name and color and loses values set through SetColor,
        /// whereas Unity's instanced material copies every property.
        /// </summary>
        internal Material Copy() => new Material { name = name + " (Instance)", color = color };
        public override string ToString() => $"{name} color {color}" + string.Concat(colors.Select(c => $" {c.Key} {c.Value}"));
    }

    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        public bool active = true;
        public Transform transform { get; }
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.Objects.Add(this);
        }

        internal bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>Like Unity's serializer, leaves no public GUIStyle field null.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            // This stub never calls Awake or OnEnable, while Unity calls Awake as the component is
            // added.
            var c = new T { gameObject = this };
            foreach (var f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (f.FieldType == typeof(GUIStyle) && f.GetValue(c) == null) f.SetValue(c, new GUIStyle());
            components.Add(c);
            return c;
        }

        /// <summary>The first active object with that tag.</summary>
        public static GameObject FindGameObjectWithTag(string tag) => Engine.Objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T[] GetComponents<T>() => gameObject.components.OfType<T>().ToArray();
        public override string ToString() => GetType().Name;
    }

    /// <summary>World position = parent's position + local position; Euler angles kept in 0..360.</summary>
    public class Transform : Component
    {
        Vector3 local, euler;
        Transform parentTransform;

        /// <summary>
        /// World position here only adds the parent's position, whereas Unity also applies the
        /// parent's rotation and scale.
        /// </summary>
        public Vector3 position
        {
            get => parentTransform == null ? local : Add(parentTransform.position, local, 1);
            set => local = parentTransform == null ? value : Add(value, parentTransform.position, -1);
        }

        public Transform parent
        {
            get => parentTransform;
            set { var p = position; parentTransform = value; position = p; }
        }

        public Vector3 eulerAngles
        {
            get => euler;
            set => euler = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z));
        }

        /// <summary>Normalises the quaternion (all zero: no rotation) and keeps its Euler angles (Z, X, Y order).</summary>
        public Quaternion rotation
        {
            // Rotation has a setter only in this stub. Unity's rotation can also be read.
            set
            {
                double n = Math.Sqrt(value.x * value.x + value.y * value.y + value.z * value.z + value.w * value.w);
                if (n == 0) { eulerAngles = new Vector3(0, 0, 0); return; }
                double x = value.x / n, y = value.y / n, z = value.z / n, w = value.w / n;
                double ex = Math.Asin(Math.Clamp(2 * (w * x - y * z), -1, 1));
                double ey = Math.Atan2(2 * (x * z + w * y), 1 - 2 * (x * x + y * y));
                double ez = Math.Atan2(2 * (x * y + w * z), 1 - 2 * (x * x + z * z));
                eulerAngles = new Vector3((float)(ex * 180 / Math.PI), (float)(ey * 180 / Math.PI), (float)(ez * 180 / Math.PI));
            }
        }

        public void Rotate(Vector3 angles) => Rotate(angles.x, angles.y, angles.z);
        public void Rotate(float x, float y, float z) => eulerAngles = new Vector3(euler.x + x, euler.y + y, euler.z + z);
        public void Translate(float x, float y, float z) => position = Add(position, new Vector3(x, y, z), 1);

        static Vector3 Add(Vector3 a, Vector3 b, float sign) => new Vector3(a.x + sign * b.x, a.y + sign * b.y, a.z + sign * b.z);
        static float Wrap(float a) => (a % 360 + 360) % 360;
        public override string ToString() => $"Transform position {position} angles {eulerAngles}" + (parentTransform == null ? "" : $" parent {parentTransform.gameObject.name}");
    }

    public class Camera : Component { }

    public class Renderer : Component
    {
        public bool enabled = true;
        /// <summary>Set up by the scene; material hands out this renderer's own copy of it.</summary>
        public Material sharedMaterial;
        Material own;
        public Material material => own ??= sharedMaterial?.Copy() ?? new Material();
        public override string ToString() => $"{GetType().Name} enabled {enabled} material {own ?? sharedMaterial}";
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public override string ToString() => $"SpriteRenderer sprite {sprite?.name ?? "none"} enabled {enabled}";
    }

    /// <summary>Mass 1; moved by Engine's physics step.</summary>
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public bool isKinematic;
        public void AddForce(Vector2 force) => velocity = new Vector2(velocity.x + force.x * Engine.FixedStep, velocity.y + force.y * Engine.FixedStep);
        public override string ToString() => $"Rigidbody2D velocity {velocity} kinematic {isKinematic}";
    }

    public class Collider2D : Component
    {
        public bool isTrigger;
        public override string ToString() => $"{GetType().Name} trigger {isTrigger}";
    }

    public class BoxCollider2D : Collider2D { }

    public class Collision2D
    {
        public GameObject gameObject;
    }

    /// <summary>Plays from its scene's start (Play On Awake); time advances while playing and enabled.</summary>
    public class AudioSource : Component
    {
        public bool enabled = true, mute;
        public float time;
        internal bool playing = true;
        public void Play() => playing = true;
        public void Pause() => playing = false;
        public override string ToString() => $"AudioSource enabled {enabled} mute {mute} playing {playing} time {time:0.##}";
    }

    public class MonoBehaviour : Component
    {
        internal bool started;
        internal readonly List<Engine.Repeat> repeats = new List<Engine.Repeat>();
        internal readonly List<IEnumerator> coroutines = new List<IEnumerator>();

        /// <summary>Calls the method by name after time, then every repeatRate, in scaled time.</summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            repeats.Add(new Engine.Repeat { method = methodName, next = Engine.GameTime + time, rate = repeatRate });

        /// <summary>Runs to the first yield now, then one step a frame.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            // Engine in this stub advances each coroutine one step per frame and ignores what it
            // yields, whereas Unity waits on yielded instructions such as WaitForSeconds.
            if (routine.MoveNext()) coroutines.Add(routine);
        }

        /// <summary>Removes the object at the end of the frame.</summary>
        public static void Destroy(GameObject obj) => Engine.destroyed.Add(obj);

        /// <summary>The script's name and its public plain fields, as the inspector shows them.</summary>
        public override string ToString() => GetType().Name + string.Concat(GetType()
            .GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(f => f.FieldType.IsPrimitive || f.FieldType == typeof(string) || f.FieldType == typeof(Material))
            .Select(f => $" {f.Name}={f.GetValue(this)}"));
    }
}
