// Stand-in for Unity's Time, Input, KeyCode, PlayerPrefs and Application, and for the player's frame loop (PlayerLoop),
// which example/ drives: it sets the input, runs frames at a fixed step and reads what PlayerLoop.output reports.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        private static double clock; // kept in double, so that a long run does not drift
        public static float deltaTime { get; private set; }
        public static float time => (float)clock;

        internal static void Advance(float step)
        {
            // Always the fixed step times timeScale. Unity's value follows the real frame time.
            deltaTime = step * timeScale;
            clock += deltaTime;
        }
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27
    }

    public static class Input
    {
        public static Vector3 mousePosition;
        public static bool mouseHeld;        // the stand-in's own: a touch held down, set by the example
        public static bool mouseDown;        // the stand-in's own: a touch begun in this frame only
        public static KeyCode keyDown;       // the stand-in's own: a key pressed in this frame only

        /// <summary>
        /// Only button 0 is ever held here. Unity also reports the other mouse buttons.
        /// </summary>
        public static bool GetMouseButton(int button) => button == 0 && mouseHeld;

        public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;

        public static bool GetKeyDown(KeyCode key) => key != KeyCode.None && keyDown == key;
    }

    // Unity's defaults (0 and ""); every change is written to the file at path, so progress survives a restart.
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private static string file;

        public static string path
        {
            get => file;
            set
            {
                file = value;
                values.Clear();
                if (File.Exists(file))
                {
                    foreach (string line in File.ReadAllLines(file))
                    {
                        string[] parts = line.Split('\t', 2);
                        values[parts[0]] = parts[1];
                    }
                }
            }
        }

        public static int GetInt(string key) => values.TryGetValue(key, out string v) && v.StartsWith("i") ? int.Parse(v.Substring(1)) : 0;

        public static string GetString(string key) => values.TryGetValue(key, out string v) && v.StartsWith("s") ? v.Substring(1) : "";

        public static void SetInt(string key, int value) => Set(key, "i" + value);

        public static void SetString(string key, string value) => Set(key, "s" + value);

        private static void Set(string key, string value)
        {
            values[key] = value;
            if (file != null)
            {
                File.WriteAllLines(file, values.Select(p => p.Key + "\t" + p.Value));
            }
        }
    }

    // No browser and no process to end: both are reported to PlayerLoop.output.
    public static class Application
    {
        public static void Quit()
        {
            PlayerLoop.quit = true;
            PlayerLoop.output("Application.Quit");
        }

        public static void OpenURL(string url)
        {
            PlayerLoop.output("open " + url);
        }
    }

    // The stand-in's own: one frame of the Unity player.
    public static class PlayerLoop
    {
        public static float step = 1f / 60;
        public static Action<string> output = text => { };
        public static bool quit;
        internal static bool inFrame;
        internal static readonly List<(MonoBehaviour behaviour, string method, float time)> invokes = new List<(MonoBehaviour, string, float)>();

        // Start for new behaviours, Update for those active in hierarchy in scene order, then the Invokes that are due,
        // then a scene load asked for in this frame.
        public static void RunFrame()
        {
            inFrame = true;
            try
            {
                Time.Advance(step);
                MonoBehaviour[] behaviours = SceneManager.objects.Where(o => o.activeInHierarchy)
                    .SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
                foreach (MonoBehaviour b in behaviours.Where(b => b != null && !b.started))
                {
                    b.started = true;
                    b.Call("Start");
                }
                foreach (MonoBehaviour b in behaviours.Where(b => b != null && b.gameObject.activeInHierarchy))
                {
                    b.Call("Update");
                }
                var due = invokes.Where(i => i.time <= Time.time).OrderBy(i => i.time).ToList();
                invokes.RemoveAll(due.Contains);
                foreach (var (behaviour, method, _) in due.Where(i => i.behaviour != null))
                {
                    behaviour.Call(method);
                }
                Input.keyDown = KeyCode.None;
                Input.mouseDown = false;
            }
            finally
            {
                inFrame = false;
            }
            SceneManager.EndFrame();
        }
    }
}
