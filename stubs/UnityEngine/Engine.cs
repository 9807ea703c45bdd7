// Stand-in for the Unity engine, which is a host and is not rebuilt here: saved settings, time,
// sound, assets, plain components and the application, with only what the game's scripts, the
// example and the tests call.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    // Kept for the run; a missing key, or one saved as another type, reads 0, 0f or "".
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) => values.GetValueOrDefault(key) is int value ? value : 0;
        public static float GetFloat(string key) => values.GetValueOrDefault(key) is float value ? value : 0f;
        public static string GetString(string key) => values.GetValueOrDefault(key) as string ?? "";
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetFloat(string key, float value) => values[key] = value;
        public static void SetString(string key, string value) => values[key] = value;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1;
    }

    // PlayerLoop.Frame advances time by the frame's seconds times timeScale.
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale { get; set; } = 1;
    }

    public class HideInInspector : Attribute
    {
    }

    public class AudioClip : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
        public Sprite sprite { get; set; }
    }

    public class Rigidbody : Component
    {
        public bool isKinematic { get; set; }
    }

    public class Canvas : Behaviour
    {
    }

    public static class Resources
    {
        // A Sprite named for the path when Resources/<path>.png lies beside the program, else null.
        public static Object Load(string path, Type systemTypeInstance) =>
            File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png"))
                ? new Sprite { name = Path.GetFileName(path) }
                : null;
    }

    public static class Application
    {
        // A blank 1x1 PNG: there is no renderer to capture.
        const string BlankPng = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGNgAAIAAAUAAXpeqz8AAAAASUVORK5CYII=";

        public static int loadedLevel => SceneManager.GetActiveScene().buildIndex;

        public static void LoadLevel(int index) => SceneManager.LoadScene(index);

        public static void LoadLevel(string name) => SceneManager.LoadScene(Array.IndexOf(SceneManager.names, name));

        public static void Quit() => Console.WriteLine("Application.Quit: the game quits");

        public static void CaptureScreenshot(string filename, int superSize)
        {
            File.WriteAllBytes(filename, Convert.FromBase64String(BlankPng));
            Console.WriteLine($"Screenshot {filename} at {superSize} x the screen size (a blank placeholder)");
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex { get; internal set; }
        public string name => SceneManager.names[buildIndex];
    }

    public static class SceneManager
    {
        // The build settings: one scene name a line, the line's number being the build index.
        internal static readonly string[] names =
            File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "BuildSettings.txt"));
        static int active;

        public static int sceneCount => 1;
        public static int sceneCountInBuildSettings => names.Length;

        public static Scene GetActiveScene() => new Scene { buildIndex = active };

        // The scene that was active is unloaded with its objects; the new scene's objects are the
        // caller's to create, as scenes are not written here.
        public static void LoadScene(int sceneBuildIndex)
        {
            string name = names[sceneBuildIndex];
            foreach (var go in GameObject.all.ToArray())
                Object.Destroy(go);
            active = sceneBuildIndex;
            Console.WriteLine($"Loaded scene {sceneBuildIndex}: {name}");
        }
    }
}
