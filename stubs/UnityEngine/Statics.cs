// Stand-in for the Unity engine's static services (legacy Unity 4 API): Time, Screen, Input,
// Application, PlayerPrefs (kept in memory), Resources (art is missing: a blank placeholder),
// Debug and WaitForSeconds, with only what the scripts call. Host.cs sets their state.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
        public static float time;
        public static float timeScale = 1;
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }

    public static class Input
    {
        internal static bool mouseDown;
        public static Vector3 mousePosition;

        public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
    }

    public static class Application
    {
        public static string loadedLevelName = "";

        /// <summary>The open scene goes at the end of the frame, but for what DontDestroyOnLoad keeps.</summary>
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
            Host.levelToLoad = name;
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static int GetInt(string key) { object v; return values.TryGetValue(key, out v) && v is int ? (int)v : 0; }
        public static void SetInt(string key, int value) { values[key] = value; }
        public static string GetString(string key) { object v; return values.TryGetValue(key, out v) && v is string ? (string)v : ""; }
        public static void SetString(string key, string value) { values[key] = value; }
        public static bool HasKey(string key) { return values.ContainsKey(key); }
        public static void DeleteAll() { values.Clear(); }
    }

    public static class Resources
    {
        /// <summary>The art is missing: a blank texture named after the path.</summary>
        public static Object Load(string path) { return new Texture2D { name = path }; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
}
