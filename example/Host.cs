// Stand-in for the engine's player: it holds the build list, builds each scene's objects and wires
// the scripts' fields as the scenes would, sends Awake, Start and Update, and turns typed lines into
// taps and key presses. After each line it runs one frame and prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Holds the loaded scene's scripts plus kept ones, the panels and labels the screen report lists,
/// and the menu script while the map is loaded; each scene load rebuilds all of these.
/// </summary>
public class Host
{
    /// <summary>
    /// Scripts that get Update and can take a click, in build order; kept scripts stay ahead of a
    /// new scene's.
    /// </summary>
    readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
    readonly List<GameObject> panels = new List<GameObject>();
    readonly List<Text> texts = new List<Text>();
    UiFunctions menu;
    /// <summary>
    /// False before the first launch and after a quit; while false, no scene loads or updates.
    /// </summary>
    bool running;

    public Host()
    {
        // Index 0 is the map and index n is "Leveln", so 61 scenes, up to Level60.
        SceneManager.buildList = new[] { "Map" }.Concat(Enumerable.Range(1, 60).Select(n => "Level" + n)).ToArray();
        // A quit ends the process, so later clicks find no script until the next launch.
        Application.quitting += () =>
        {
            running = false;
            scripts.Clear();
        };
    }

    public void Run(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
            return;
        }
        Console.WriteLine("> " + line);
        if (!Command(words))
        {
            Console.WriteLine("unknown command: " + line);
        }
        // The requested scene loads first, so its new scripts get Awake, Start and then Update
        // within this same line.
        if (running)
        {
            LoadRequested();
            Send(scripts, "Update");
        }
        // A key or a wait lasts one frame: the next line starts with no key and a zero-length
        // frame, so a click alone moves no timer.
        SceneManager.requested = null;
        Input.keyReleased = KeyCode.None;
        Time.unscaledDeltaTime = 0;
        Screen();
    }

    bool Command(string[] words)
    {
        string arg = words.Length > 1 ? words[1] : null;
        switch (words[0])
        {
            // Needs exactly a key and a whole number, otherwise the line is reported as unknown.
            case "pref":
                int value;
                if (words.Length != 3 || !int.TryParse(words[2], out value))
                {
                    return false;
                }
                PlayerPrefs.SetInt(arg, value);
                return true;
            case "launch":
                Launch();
                return true;
            case "click":
                return arg != null && Click(arg, words.Length > 2 ? words[2] : null);
            case "key":
                // Names are matched case-sensitively, so "escape" is refused and keyReleased falls
                // back to None.
                return Enum.TryParse(arg, out Input.keyReleased);
            case "wait":
                // Read with a point as the decimal separator whatever the machine's culture, as in
                // "wait 125.4"; a failed parse leaves a zero-length frame.
                return float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out Time.unscaledDeltaTime);
        }
        return false;
    }

    void Launch()
    {
        // Each launch is a new process: what the game and the engine held in memory starts over,
        // and only what PlayerPrefs saved on the device stays.
        scripts.Clear();
        // Emptying kept and nulling Instance lets the next map's AdManager ready the networks
        // again.
        UnityEngine.Object.kept.Clear();
        AdManager.Instance = null;
        UiManager.timer = 0;
        UiManager.timerFlag = false;
        UiManager.restartFlag = false;
        ScoreManager.score = 0;
        Time.timeScale = 1;
        running = true;
        // Only records the request; Run loads the map once this command returns.
        SceneManager.LoadScene(0);
    }

    /// <summary>
    /// The first script in list order whose own class declares a public instance method of that
    /// name takes the click, and inherited methods are not matched. A missing name still counts as
    /// a known command.
    /// </summary>
    bool Click(string methodName, string arg)
    {
        foreach (var script in scripts)
        {
            var method = script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
            if (method != null)
            {
                var args = method.GetParameters().Length == 0 ? null : new object[] { arg };
                // DoNotWrapExceptions lets the script's own exception reach Call, so its message
                // is the one printed.
                Call(() => method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null));
                return true;
            }
        }
        Console.WriteLine("no script on screen has a public method " + methodName);
        return true;
    }

    void LoadRequested()
    {
        if (SceneManager.requested == null)
        {
            return;
        }
        var scene = SceneManager.requested.Value;
        // Unloads the old scene: only scripts on objects passed to DontDestroyOnLoad stay.
        scripts.RemoveAll(script => !UnityEngine.Object.kept.Contains(script.gameObject));
        panels.Clear();
        texts.Clear();
        menu = null;
        SceneManager.SetActiveScene(scene);
        var loaded = new List<MonoBehaviour>();
        if (scene.buildIndex == 0)
        {
            menu = Menu();
            loaded.Add(menu);
        }
        loaded.Add(Hud());
        if (scene.buildIndex == 0)
        {
            loaded.Add(new GameObject("StartAppBackPlugin").AddComponent<StartAppBackPlugin>());
            // The ids are set before Awake, as a scene's saved fields would be, because Awake
            // hands them to the networks.
            var ads = new GameObject("AdManager").AddComponent<AdManager>();
            ads.bannerId = "test-banner-id";
            ads.interstitialId = "test-interstitial-id";
            ads.unityAdsGameId = "test-game-id";
            loaded.Add(ads);
        }
        scripts.AddRange(loaded);
        // Only the new scripts are woken, and every Awake runs before any Start.
        Send(loaded, "Awake");
        Send(loaded, "Start");
    }

    UiFunctions Menu()
    {
        var menu = new GameObject("UiFunctions").AddComponent<UiFunctions>();
        menu.loadingScreen = Panel("loadingScreen", false);
        menu.splashScreen = Panel("splashScreen", true);
        menu.levels1 = Panel("levels1", true);
        menu.levels2 = Panel("levels2", true);
        menu.levels3 = Panel("levels3", true);
        menu.levels4 = Panel("levels4", true);
        menu.exit = Panel("exit", true);
        // Three star icons a level makes 60 icons cover twenty levels; the lock overlays start
        // shown, one per level.
        menu.stars = Icons("star", false);
        menu.stars2 = Icons("star2", false);
        menu.stars3 = Icons("star3", false);
        menu.lockedLevels = Icons("lock", true);
        return menu;
    }

    UiManager Hud()
    {
        var hud = new GameObject("UiManager").AddComponent<UiManager>();
        hud.timerText = Label("timerText");
        hud.levelNo = Label("levelNo");
        hud.finalTime = Label("finalTime");
        hud.finalScore = Label("finalScore");
        hud.PausePanel = Panel("PausePanel", false);
        return hud;
    }

    /// <summary>
    /// The panels are listed in the order they were made: the menu's first, then the pause panel.
    /// </summary>
    GameObject Panel(string name, bool active)
    {
        var panel = new GameObject(name);
        panel.SetActive(active);
        panels.Add(panel);
        return panel;
    }

    static GameObject[] Icons(string name, bool active)
    {
        return Enumerable.Range(0, 60).Select(i =>
        {
            var icon = new GameObject(name + i);
            icon.SetActive(active);
            return icon;
        }).ToArray();
    }

    Text Label(string name)
    {
        var text = new GameObject(name).AddComponent<Text>();
        texts.Add(text);
        return text;
    }

    static void Send(IEnumerable<MonoBehaviour> to, string message)
    {
        // Copied first, because a quit clears scripts through Application.quitting while this loop
        // is still running.
        foreach (var script in to.ToList())
        {
            Call(() => script.gameObject.SendMessage(message));
        }
    }

    // As in the engine, a script's error is logged and the others go on.
    static void Call(Action action)
    {
        try
        {
            action();
        }
        catch (Exception e)
        {
            Console.WriteLine("error: " + e.Message);
        }
    }

    void Screen()
    {
        if (!running)
        {
            Console.WriteLine("app closed");
            return;
        }
        var scene = SceneManager.GetActiveScene();
        Console.WriteLine("scene " + scene.name + " (build index " + scene.buildIndex + "), timeScale "
            + Time.timeScale.ToString(CultureInfo.InvariantCulture));
        Console.WriteLine("active: " + List(panels.Where(panel => panel.activeSelf).Select(panel => panel.name)));
        if (menu != null)
        {
            Lit("stars", menu.stars, 1);
            Lit("stars2", menu.stars2, 21);
            Lit("stars3", menu.stars3, 41);
            // Overlay i covers level i + 1, and a hidden overlay means that level is unlocked.
            Console.WriteLine("unlocked: " + List(menu.lockedLevels.Select((overlay, i) => overlay.activeSelf ? null : "" + (i + 1)).Where(level => level != null)));
        }
        foreach (var text in texts)
        {
            Console.WriteLine(text.gameObject.name + ": " + text.text);
        }
    }

    // Three icons a level, from the array's first level on: the levels with lit icons and how many.
    static void Lit(string name, GameObject[] icons, int firstLevel)
    {
        // For example, stars2 has 20 groups; group 9 is level 21 + 9 = 30 and holds icons 27 to
        // 29, and two lit icons print "30 (2)".
        var levels = Enumerable.Range(0, icons.Length / 3)
            .Select(i => new { level = firstLevel + i, lit = icons.Skip(i * 3).Take(3).Count(icon => icon.activeSelf) })
            .Where(level => level.lit > 0);
        Console.WriteLine(name + ": " + List(levels.Select(level => level.level + " (" + level.lit + ")")));
    }

    static string List(IEnumerable<string> items)
    {
        // An empty list prints "none" rather than nothing.
        return items.Any() ? string.Join(", ", items) : "none";
    }
}
