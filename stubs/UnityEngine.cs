// Stand-in for the UnityEngine core (the engine is not rebuilt): objects, components, transforms,
// the frame loop, PlayerPrefs and the few value types that the game's scripts call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string mName = "";

        public virtual string name { get => mName; set => mName = value; }

        static bool IsNull(Object o) => o is null || o.destroyed;
        public static bool operator ==(Object a, Object b) => IsNull(a) ? IsNull(b) : !IsNull(b) && ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => o is Object b ? this == b : o is null && IsNull(this);
        public override int GetHashCode() => base.GetHashCode();

        /// <summary>Copies the original's whole object with its children and components; references
        /// inside the copy point at the copy's own parts.</summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original is Component c ? c.gameObject : (GameObject)(Object)original;
            var map = new Dictionary<Object, Object>();
            GameObject copy = GameObject.Copy(source, map);
            copy.name = source.name + "(Clone)";
            foreach (var pair in map)
            {
                if (pair.Value is Component part && !(part is Transform)) { Relink(part, map); }
            }
            return (T)map[original];
        }

        static void Relink(Component part, Dictionary<Object, Object> map)
        {
            for (Type t = part.GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(part);
                    if (v is Object o && map.TryGetValue(o, out var mine)) { f.SetValue(part, mine); }
                    else if (v is Events.UnityEventBase e) { f.SetValue(part, e.Copy()); }
                }
            }
        }

        public static void Destroy(Object obj) => Destroy(obj, 0f);

        /// <summary>Removes the object at the end of this frame, or once the delay has passed.</summary>
        public static void Destroy(Object obj, float t)
        {
            if (obj is null) { return; }
            Frame.destroys.Add((DateTime.Now.AddSeconds(t), obj));
        }

        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Object
        {
            return GameObject.all.Where(g => includeInactive || g.activeInHierarchy)
                .SelectMany(g => g.components.Cast<Object>().Prepend(g)).OfType<T>().ToArray();
        }

        internal virtual void Remove() { destroyed = true; }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            // Unity gives a new GameObject a plain Transform, but this stub gives every one a
            // RectTransform.
            Add(new RectTransform());
            all.Add(this);
        }

        public Transform transform => (Transform)components[0];
        public bool activeSelf => active;
        public bool activeInHierarchy => active && (transform.parent is null || transform.parent.gameObject.activeInHierarchy);
        public void SetActive(bool value) { active = value; }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type) => Add((Component)Activator.CreateInstance(type, true));

        Component Add(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        internal static GameObject Copy(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name) { active = source.active };
            map[source] = copy;
            Transform from = source.transform, to = copy.transform;
            map[from] = to;
            to.localPosition = from.localPosition;
            to.localScale = from.localScale;
            to.localEulerAngles = from.localEulerAngles;
            ((RectTransform)to).sizeDelta = ((RectTransform)from).sizeDelta;
            foreach (var c in source.components.Skip(1))
            {
                Component part = c.MemberwiseCopy();
                part.destroyed = false;
                if (part is MonoBehaviour b) { b.started = false; }
                map[c] = copy.Add(part);
            }
            foreach (var child in from.children)
            {
                Copy(child.gameObject, map).transform.SetParent(to);
            }
            return copy;
        }

        internal override void Remove()
        {
            if (destroyed) { return; }
            base.Remove();
            foreach (var child in transform.children.ToList()) { child.gameObject.Remove(); }
            transform.SetParent(null);
            foreach (var c in components) { c.destroyed = true; }
            all.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        internal Component MemberwiseCopy() => (Component)MemberwiseClone();

        internal override void Remove()
        {
            base.Remove();
            gameObject.components.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public static void print(object message) => Debug.Log(message);
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 localEulerAngles;

        public Transform parent { get; private set; }

        /// <summary>
        /// Unity's SetParent keeps the world position by default, so it changes the local values.
        /// This stub leaves the local position, scale and angles as they were.
        /// </summary>
        public void SetParent(Transform p)
        {
            parent?.children.Remove(this);
            parent = p;
            p?.children.Add(this);
        }

        public void SetAsLastSibling()
        {
            if (parent is null) { return; }
            parent.children.Remove(this);
            parent.children.Add(this);
        }
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta;
    }

    /// <summary>Unity's part of a frame: Start on each behaviour not started yet, then Update on
    /// every active one, then the Destroys that are due.</summary>
    public static class Frame
    {
        internal static readonly List<(DateTime due, Object obj)> destroys = new List<(DateTime, Object)>();
        static DateTime last = DateTime.Now;

        public static void Run()
        {
            DateTime now = DateTime.Now;
            Time.deltaTime = (float)(now - last).TotalSeconds;
            last = now;
            var live = GameObject.all.Where(g => g.activeInHierarchy)
                .SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();
            foreach (var b in live.Where(b => !b.started))
            {
                b.started = true;
                Call(b, "Start");
            }
            foreach (var b in live.Where(b => !b.destroyed)) { Call(b, "Update"); }
            foreach (var d in destroys.Where(d => d.due <= DateTime.Now).ToList())
            {
                destroys.Remove(d);
                d.obj.Remove();
            }
            PlayerPrefs.Flush();
        }

        static void Call(MonoBehaviour b, string message)
        {
            b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(b, null);
        }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Application
    {
        /// <summary>
        /// Nothing in this stub reads this field, so unlike Unity it does not limit how often
        /// frames run.
        /// </summary>
        public static int targetFrameRate;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>Max excluded.</summary>
        public static int Range(int min, int max) => max <= min ? min : random.Next(min, max);

        /// <summary>Max included.</summary>
        public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
    }

    /// <summary>Kept in a file, so that the next start finds the save.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> keys;
        static string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "C_Fight", "PlayerPrefs.txt");
        /// <summary>
        /// Unity writes PlayerPrefs to disk on quit or on PlayerPrefs.Save, which this stub does
        /// not define. Here Flush writes the file whenever a change is pending, and Frame.Run calls
        /// it each frame.
        /// </summary>
        static bool dirty;

        /// <summary>The file of the save; setting it reads that file.</summary>
        public static string FilePath
        {
            get => path;
            set { path = value; keys = null; }
        }

        static Dictionary<string, string> Keys
        {
            get
            {
                if (keys == null)
                {
                    keys = new Dictionary<string, string>();
                    if (File.Exists(path))
                    {
                        foreach (var line in File.ReadAllLines(path))
                        {
                            int tab = line.IndexOf('\t');
                            if (tab > 0) { keys[line.Substring(0, tab)] = Uri.UnescapeDataString(line.Substring(tab + 1)); }
                        }
                    }
                }
                return keys;
            }
        }

        static void Set(string key, string value) { Keys[key] = value; dirty = true; }
        static string Get(string key) => Keys.TryGetValue(key, out var v) ? v : null;

        public static void SetInt(string key, int value) => Set(key, value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, value.ToString("R", CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Set(key, value);
        public static int GetInt(string key) => int.TryParse(Get(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out int v) ? v : 0;
        public static float GetFloat(string key) => float.TryParse(Get(key), NumberStyles.Float, CultureInfo.InvariantCulture, out float v) ? v : 0f;
        public static string GetString(string key) => Get(key) ?? "";
        public static bool HasKey(string key) => Keys.ContainsKey(key);
        public static void DeleteAll() { Keys.Clear(); dirty = true; Flush(); }

        /// <summary>Writes the keys to the file when they changed; the frame calls it.</summary>
        public static void Flush()
        {
            if (!dirty) { return; }
            dirty = false;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllLines(path, keys.Select(k => k.Key + "\t" + Uri.EscapeDataString(k.Value)));
        }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) : this(x, y, 0) { }
        /// <summary>
        /// Unity's Vector3.Lerp clamps t to 0..1, but this stub does not, so t = 2 gives a point
        /// beyond b.
        /// </summary>
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white => new Color(1, 1, 1);
        public static Color black => new Color(0, 0, 0);
        public static Color red => new Color(1, 0, 0);
        /// <summary>
        /// Unity's Color equality allows a tiny difference between channels, while this stub needs
        /// every channel to match exactly.
        /// </summary>
        public static bool operator ==(Color x, Color y) => x.r == y.r && x.g == y.g && x.b == y.b && x.a == y.a;
        public static bool operator !=(Color x, Color y) => !(x == y);
        public override bool Equals(object o) => o is Color c && this == c;
        public override int GetHashCode() => (r, g, b, a).GetHashCode();
    }

    public class Sprite : Object
    {
    }

    public class Canvas : Behaviour
    {
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1f;
        public float pitch = 1f;
        public bool isPlaying { get; private set; }
        /// <summary>
        /// In Unity, Play needs a clip, and isPlaying turns false when the clip ends. Here Play
        /// only sets the flag, which stays true until Stop.
        /// </summary>
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }
}
