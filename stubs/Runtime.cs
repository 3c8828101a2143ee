// Stand-in for the Unity engine's Time, Input, Debug and PlayerPrefs; the host sets the time and holds the keys. Not the engine itself.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
        public static float time;
        public static float timeScale = 1f;
    }

    public enum KeyCode { Mouse0 = 323 }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key) => held.Contains(key);

        // Stand-in only: the host holds a key down or lets it go.
        public static void SetKey(KeyCode key, bool down)
        {
            if (down) held.Add(key);
            else held.Remove(key);
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    // Kept in memory for the whole run.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        static readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;
        public static string GetString(string key) => strings.TryGetValue(key, out string value) ? value : "";
        public static void SetInt(string key, int value) => ints[key] = value;
        public static void SetString(string key, string value) => strings[key] = value;
        public static void Save() { }
    }
}
