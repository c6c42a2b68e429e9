// The start. It stands in for the Unity scene and the engine's loop: it builds in code the objects
// that the scene hands to C_Fight's fields, runs frames in real time, takes a player's presses from
// standard input and prints after each line what changed on the screen.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>Builds the scene's objects for C_Fight, as the Unity scene holds them.</summary>
public static class Scene
{
    /// <summary>Panels and buttons that the code opens itself.</summary>
    static readonly string[] Hidden =
    {
        "image_LearnSkill", "Btn_StartFight", "Image_ManAllSkill", "image_XunLian", "Image_BuyMan", "image_BuyMan_Minion",
        "image_BuyMan_Boss", "image_FirstADS", "image_Help", "image_Setting", "btn_if_HaveWatchAd_ReadomLearn",
    };

    /// <summary>
    /// Fills every public instance field of C_Fight whose type is a Component, GameObject or Sprite
    /// with a new object named after the field. It then hides the listed panels, wires the prefab
    /// scripts and hooks up the sliders. Array fields must already hold arrays of their final
    /// length, because each slot is filled in place; a null array would make parts.Length throw.
    /// </summary>
    public static C_Fight Build()
    {
        var canvas = new GameObject("tCanvas").AddComponent<Canvas>();
        // Prefab assets are kept out of the scene.
        var prefabs = new GameObject("Prefabs");
        // The prefab holder is inactive, so click, which finds only active buttons, cannot reach
        // buttons on the prefabs themselves.
        prefabs.SetActive(false);
        var fight = new GameObject("C_Fight").AddComponent<C_Fight>();
        fight.tCanvas = canvas;
        foreach (var f in typeof(C_Fight).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // Screen lists only objects under tCanvas, so pf_ objects never print.
            Transform parent = f.Name.StartsWith("pf_") ? prefabs.transform : canvas.transform;
            if (f.FieldType.IsArray && IsPart(f.FieldType.GetElementType()))
            {
                var parts = (Array)f.GetValue(fight);
                for (int i = 0; i < parts.Length; i++)
                {
                    parts.SetValue(Make(f.FieldType.GetElementType(), f.Name + "[" + i + "]", parent), i);
                }
            }
            else if (IsPart(f.FieldType) && f.Name != "tCanvas")
            {
                f.SetValue(fight, Make(f.FieldType, f.Name, parent));
            }
        }
        // Each name must be a public field holding a Component; a missing name or a GameObject
        // field throws here.
        foreach (var name in Hidden)
        {
            ((Component)typeof(C_Fight).GetField(name).GetValue(fight)).gameObject.SetActive(false);
        }

        fight.pf_Attack.gameObject.AddComponent<AudioSource>();
        fight.pf_DamBoom.gameObject.AddComponent<AudioSource>();
        var news = fight.pf_image_News.gameObject;
        news.AddComponent<Button>();
        news.AddComponent<ClickSelfDestroy>();
        news.AddComponent<SelfUI_News>().text_News = Child<Text>(news, "text_News");
        var skillInfo = fight.pf_Image_ManSkillInfo.gameObject;
        skillInfo.AddComponent<Button>();
        var skillInfoUI = skillInfo.AddComponent<SkillInfo_SelfUI>();
        skillInfoUI.text_Name = Child<Text>(skillInfo, "text_Name");
        skillInfoUI.text_Lv = Child<Text>(skillInfo, "text_Lv");
        var buyMan = fight.pf_Image_Buy_Man.gameObject;
        buyMan.AddComponent<Button>();
        var buyManUI = buyMan.AddComponent<SelfUI_BuyMan>();
        buyManUI.image_Man = Child<Image>(buyMan, "image_Man");
        buyManUI.image_PriceIcon = Child<Image>(buyMan, "image_PriceIcon");
        buyManUI.text_Price = Child<Text>(buyMan, "text_Price");
        buyManUI.btn_BuyOrUsed = Child<Button>(buyMan, "btn_BuyOrUsed");

        // The scene's volume sliders start full and are wired to C_Fight.
        fight.slider_musicVol.value = 1;
        fight.slider_musicVol_2.value = 1;
        // The listeners are added after the values are set to 1, so building the scene does not
        // call the music handlers. Later, only an actual change of value calls them.
        fight.slider_musicVol.onValueChanged.AddListener(v => fight.Music_ValueChangeCheck());
        fight.slider_musicVol_2.onValueChanged.AddListener(v => fight.Music_ValueChangeCheck_2());
        return fight;
    }

    static bool IsPart(Type t) => typeof(Component).IsAssignableFrom(t) || t == typeof(GameObject) || t == typeof(Sprite);

    static object Make(Type t, string name, Transform parent)
    {
        if (t == typeof(Sprite)) { return new Sprite { name = name }; }
        var go = new GameObject(name);
        go.transform.SetParent(parent);
        return t == typeof(GameObject) ? go : go.AddComponent(t);
    }

    static T Child<T>(GameObject owner, string name) where T : Component
    {
        var go = new GameObject(name);
        go.transform.SetParent(owner.transform);
        return go.AddComponent<T>();
    }
}

public static class Program
{
    /// <summary>
    /// The screen as of the last Print, keyed by object, so two objects with the same path are
    /// still told apart.
    /// </summary>
    static Dictionary<GameObject, (string path, string shows)> before = new Dictionary<GameObject, (string, string)>();
    /// <summary>
    /// Objects seen in some frame between prints that were absent from before. Print reports the
    /// ones already gone again as "+-", so short-lived objects are not lost.
    /// </summary>
    static readonly Dictionary<GameObject, (string path, string shows)> passing = new Dictionary<GameObject, (string, string)>();

    public static void Main()
    {
        C_Fight fight = Scene.Build();
        var lines = new BlockingCollection<string>();
        // Input is read on its own thread, so the loop below keeps running frames while no line
        // has arrived.
        new Thread(() =>
        {
            string line;
            while ((line = Console.ReadLine()) != null) { lines.Add(line); }
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();

        Frames(0);
        Print();
        while (!lines.IsCompleted)
        {
            // If no line arrives within 16 ms, one more frame runs with no print. Together with
            // the 16 ms sleep in Frames, an idle loop runs about 30 frames a second.
            if (!lines.TryTake(out string line, 16)) { Frames(0); continue; }
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) { continue; }
            if (words[0] == "quit") { break; }
            Console.WriteLine("> " + line);
            // Errors print as "! message". Calls made through MethodInfo.Invoke throw
            // TargetInvocationException, so its inner exception carries the real message.
            try { Do(fight, words); }
            catch (Exception e) { Console.WriteLine("! " + (e.InnerException ?? e).Message); }
            Frames(0);
            Print();
        }
        PlayerPrefs.Flush();
    }

    static void Do(C_Fight fight, string[] words)
    {
        switch (words[0])
        {
            case "wait":
                // Invariant culture, so "0.5" parses the same in any locale. A missing argument
                // throws, and Main prints the error.
                Frames(double.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture));
                break;
            case "click":
                // Only active buttons count. When several share a name, the optional index picks
                // one, 0 by default, in the order FindObjectsOfType returns them.
                var shown = Object.FindObjectsOfType<Button>(false).Where(b => b.name == words[1]).ToList();
                int k = words.Length > 2 ? int.Parse(words[2]) : 0;
                if (k >= shown.Count) { Console.WriteLine("? no shown button " + words[1] + " " + k); return; }
                shown[k].onClick.Invoke();
                break;
            case "slider":
                // Inactive sliders count too, and no match makes First throw. Setting the value
                // clamps it and fires onValueChanged.
                Object.FindObjectsOfType<Slider>(true).First(s => s.name == words[1]).value =
                    float.Parse(words[2], System.Globalization.CultureInfo.InvariantCulture);
                break;
            default:
                MethodInfo method = typeof(C_Fight).GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance);
                if (method == null) { Console.WriteLine("? no method " + words[0]); return; }
                // Only methods with no parameter or one int parameter work; the int comes from the
                // second word. An overloaded name makes GetMethod throw AmbiguousMatchException.
                object[] args = method.GetParameters().Length == 0 ? null : new object[] { int.Parse(words[1]) };
                method.Invoke(fight, args);
                break;
        }
    }

    /// <summary>Runs frames, about 60 a second, for that many seconds (at least one frame).</summary>
    static void Frames(double seconds)
    {
        var clock = Stopwatch.StartNew();
        do
        {
            Frame.Run();
            foreach (var pair in Screen())
            {
                if (!before.ContainsKey(pair.Key)) { passing[pair.Key] = pair.Value; }
            }
            Thread.Sleep(16);
        } while (clock.Elapsed.TotalSeconds < seconds);
    }

    /// <summary>The objects on the canvas with what they show: text or picture, a colour other than white,
    /// or a playing sound; hidden ones as "hidden".</summary>
    static Dictionary<GameObject, (string path, string shows)> Screen()
    {
        var screen = new Dictionary<GameObject, (string, string)>();
        foreach (var g in Object.FindObjectsOfType<GameObject>(true))
        {
            Transform root = g.transform;
            while (root.parent != null) { root = root.parent; }
            if (root.name != "tCanvas" || g.transform == root) { continue; }
            // Text takes precedence over TextMeshPro, which takes precedence over the image's
            // sprite name; an object with none of these shows an empty string.
            string shows = g.GetComponent<Text>()?.text ?? g.GetComponent<TextMeshProUGUI>()?.text ?? g.GetComponent<Image>()?.sprite?.name ?? "";
            if (g.GetComponent<Graphic>() is Graphic graphic && graphic.color != Color.white)
            {
                // Every non-white colour other than black reads just "coloured", so a change
                // between two such colours prints nothing.
                shows += graphic.color == Color.black ? " (black)" : " (coloured)";
            }
            if (g.GetComponent<AudioSource>()?.isPlaying == true) { shows += " (playing)"; }
            // A hidden object shows only "hidden", whatever it holds. Line breaks become " / ", so
            // each entry stays on one output line.
            screen[g] = (Path(g), g.activeInHierarchy ? shows.Replace("\n", " / ").Trim() : "hidden");
        }
        return screen;
    }

    /// <summary>
    /// Walks up to the child of tCanvas: text_Title under image_Help gives image_Help/text_Title.
    /// Callers must pass an object below the canvas.
    /// </summary>
    static string Path(GameObject g) => g.transform.parent.name == "tCanvas" ? g.name : Path(g.transform.parent.gameObject) + "/" + g.name;

    /// <summary>Prints what differs from the last print, one line each; many alike lines as one.</summary>
    static void Print()
    {
        var now = Screen();
        var said = new List<(string kind, string path, string what)>();
        foreach (var (g, (path, was)) in before.Where(p => !now.ContainsKey(p.Key) && p.Value.shows != "hidden"))
        {
            said.Add(("-", path, was));
        }
        foreach (var (g, (path, shows)) in now)
        {
            if (!before.TryGetValue(g, out var was))
            {
                // On the first print, when before is empty, objects showing nothing are skipped;
                // after that, any new shown object prints.
                if (shows != "hidden" && (shows != "" || before.Count > 0)) { said.Add(("+", path, shows)); }
            }
            else if (was.shows != shows)
            {
                // A change to or from hidden prints as "hidden" or "shown"; any other change
                // prints as old -> new.
                said.Add(shows == "hidden" ? ("hidden", path, "")
                    : was.shows == "hidden" ? ("shown", path, shows)
                    : ("~", path, was.shows + " -> " + shows));
            }
        }
        foreach (var (path, shows) in passing.Where(p => !now.ContainsKey(p.Key)).Select(p => p.Value))
        {
            said.Add(("+-", path, shows));
        }
        // Lines of one kind at one path merge into one. Three new objects at list/item showing A,
        // A and B print as "+ list/item x3: A x2, B", and only the first four distinct values are
        // listed.
        foreach (var group in said.GroupBy(s => (s.kind, s.path)))
        {
            var whats = group.Select(s => s.what).ToList();
            string what = whats.Count == 1 ? whats[0]
                : "x" + whats.Count + ": " + string.Join(", ", whats.GroupBy(w => w).Take(4).Select(w => w.Count() > 1 ? w.Key + " x" + w.Count() : w.Key));
            Console.WriteLine((group.Key.kind + " " + group.Key.path + " " + what).TrimEnd());
        }
        before = now;
        passing.Clear();
    }
}
