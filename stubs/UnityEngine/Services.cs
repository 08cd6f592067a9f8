// Stand-in for the Unity engine's static services (namespace UnityEngine), not the engine: input
// fed by the host, an in-memory PlayerPrefs, the screen, Resources with no asset database, and the
// player's own acts (open an address, load a level, quit, the leaderboard) printed, one line each.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        private static bool mouseHeld;

        private static bool mouseDown;

        private static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

        private static readonly HashSet<KeyCode> keysUp = new HashSet<KeyCode>();

        public static Vector3 mousePosition { get; private set; }

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && mouseDown;
        }

        public static bool GetMouseButton(int button)
        {
            return button == 0 && mouseHeld;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return keysDown.Contains(key);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return keysUp.Contains(key);
        }

        /// <summary>Host side: the left button (a touch) goes down at this point and stays down.</summary>
        public static void PressMouse(Vector3 point)
        {
            mousePosition = point;
            mouseDown = true;
            mouseHeld = true;
        }

        public static void ReleaseMouse()
        {
            mouseHeld = false;
        }

        /// <summary>Host side: the key goes down, or up, in the next frame.</summary>
        public static void PressKey(KeyCode key)
        {
            keysDown.Add(key);
        }

        public static void ReleaseKey(KeyCode key)
        {
            keysUp.Add(key);
        }

        internal static void EndFrame()
        {
            mouseDown = false;
            keysDown.Clear();
            keysUp.Clear();
        }
    }

    public static class PlayerPrefs
    {
        private static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>();

        /// <summary>Host side: every saved key and value, for reading.</summary>
        public static IEnumerable<KeyValuePair<string, object>> All
        {
            get { return values; }
        }

        public static string GetString(string key)
        {
            object value;
            return values.TryGetValue(key, out value) && value is string ? (string)value : "";
        }

        public static int GetInt(string key)
        {
            object value;
            return values.TryGetValue(key, out value) && value is int ? (int)value : 0;
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; } = "";

        /// <summary>Host side: Quit was called.</summary>
        public static bool hasQuit { get; internal set; }

        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Console.WriteLine("LoadLevel " + name);
        }

        public static void Quit()
        {
            hasQuit = true;
            Console.WriteLine("Quit");
        }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1280;

        public static int height { get; set; } = 800;
    }

    public static class Resources
    {
        /// <summary>No asset database: a blank placeholder object of that name, outside the scene.</summary>
        public static Object Load(string path)
        {
            return new GameObject(path, false);
        }
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1f;
    }

    /// <summary>The sign-in and leaderboard service is not rebuilt: it prints one line.</summary>
    public static class Social
    {
        public static void ShowLeaderboardUI()
        {
            Console.WriteLine("ShowLeaderboardUI");
        }
    }
}
