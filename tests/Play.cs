using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test gets a new scene as the example builds it, over a save file of its own.</summary>
public abstract class Play
{
    protected C_Fight f;

    protected Play()
    {
        foreach (var g in Object.FindObjectsOfType<GameObject>(true)) { Object.Destroy(g); }
        Frame.Run();
        PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), "C_Fight_tests.txt");
        PlayerPrefs.DeleteAll();
    }

    /// <summary>Builds the scene and runs its first frame (Start).</summary>
    protected C_Fight Start(params (string key, int value)[] save)
    {
        if (save.Length > 0)
        {
            PlayerPrefs.SetInt("IfHaveSaveData", 1);
            PlayerPrefs.SetString("string_dateTime", DateTime.Now.ToString(CultureInfo.InvariantCulture));
            PlayerPrefs.SetInt("If_Buy_tMan70", 1);
            PlayerPrefs.SetInt("If_Buy_tMan_Appear70", 1);
            PlayerPrefs.SetInt("which_isU", 70);
            foreach (var (key, value) in save) { PlayerPrefs.SetInt(key, value); }
        }
        f = Scene.Build();
        Frame.Run();
        return f;
    }

    /// <summary>Runs frames in real time until the condition holds; false after the timeout.</summary>
    protected static bool Until(Func<bool> done, double seconds = 30)
    {
        var end = DateTime.Now.AddSeconds(seconds);
        while (!done())
        {
            if (DateTime.Now > end) { return false; }
            Thread.Sleep(10);
            Frame.Run();
        }
        return true;
    }

    protected static void Run(double seconds) => Until(() => false, seconds);

    protected static string[] News() => Object.FindObjectsOfType<SelfUI_News>(false).Select(n => n.text_News.text).ToArray();

    protected static bool Shown(Component c) => c.gameObject.activeInHierarchy;
}
