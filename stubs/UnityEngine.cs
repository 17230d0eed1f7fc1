// Stand-in for the Unity engine (UnityEngine, UnityEngine.UI, UnityEngine.SceneManagement): only the
// members that the game's scripts and the example host call. The host in example/ plays the engine's
// part: it builds the scenes, sends Awake, Start and Update, and sets each frame's length and key.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Objects kept across scene loads; the host carries them into the next scene.
        /// </summary>
        public static readonly List<Object> kept = new List<Object>();

        public string name { get; set; }

        public static void DontDestroyOnLoad(Object target)
        {
            kept.Add(target);
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class GameObject : Object
    {
        readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Runs the method of that name, private ones too, on each script of this object, as the
        /// engine calls Awake, Start and Update.
        /// </summary>
        public void SendMessage(string methodName)
        {
            foreach (var component in components)
            {
                var method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
                method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> saved = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return saved.TryGetValue(key, out var value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            saved[key] = value;
        }

        public static void DeleteAll()
        {
            saved.Clear();
        }
    }

    public static class Application
    {
        public static event Action quitting;

        public static void Quit()
        {
            Console.WriteLine("Application: quit");
            quitting?.Invoke();
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("Application: opened " + url);
        }
    }

    public enum KeyCode
    {
        None,
        Escape
    }

    public static class Input
    {
        /// <summary>
        /// The key released in the current frame, set by the host.
        /// </summary>
        public static KeyCode keyReleased;

        public static bool GetKeyUp(KeyCode key)
        {
            return key == keyReleased;
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
        /// <summary>
        /// The frame's length in seconds, set by the host.
        /// </summary>
        public static float unscaledDeltaTime;

        public static float deltaTime
        {
            get { return unscaledDeltaTime * timeScale; }
        }
    }

    public static class Mathf
    {
        public static int FloorToInt(float f)
        {
            return (int)Math.Floor(f);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text = "";
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public Scene(string name, int buildIndex)
        {
            this.name = name;
            this.buildIndex = buildIndex;
        }

        public string name { get; }
        public int buildIndex { get; }
    }

    public static class SceneManager
    {
        /// <summary>
        /// The scenes' names in build order, set by the host.
        /// </summary>
        public static string[] buildList = new string[0];
        /// <summary>
        /// The scene a script asked for; the host loads it once that script's method returns.
        /// </summary>
        public static Scene? requested;
        static Scene active;

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static bool SetActiveScene(Scene scene)
        {
            active = scene;
            return true;
        }

        public static void LoadScene(string sceneName)
        {
            int index = Array.IndexOf(buildList, sceneName);
            if (index < 0)
            {
                throw new ArgumentException("Scene '" + sceneName + "' is not in the build list");
            }
            LoadScene(index);
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            if (sceneBuildIndex < 0 || sceneBuildIndex >= buildList.Length)
            {
                throw new ArgumentException("No scene at build index " + sceneBuildIndex);
            }
            requested = new Scene(buildList[sceneBuildIndex], sceneBuildIndex);
        }
    }
}
