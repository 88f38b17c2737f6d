// Stand-in for the Unity engine: saved settings, time, chance, logging, sound volume and the
// platform the game runs on.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Saved settings, kept in memory for the life of the process.
    /// </summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void Save()
        {
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }

        public static float timeScale { get; set; } = 1f;
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();

        /// <summary>
        /// A whole number from minInclusive up to maxExclusive, the upper bound left out.
        /// </summary>
        public static int Range(int minInclusive, int maxExclusive)
        {
            return source.Next(minInclusive, maxExclusive);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1f;
    }

    public enum RuntimePlatform
    {
        LinuxPlayer = 13,
        Android = 11,
    }

    public static class Application
    {
        /// <summary>
        /// Set by the host; this console host is not Android unless it says so.
        /// </summary>
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;

        /// <summary>
        /// There is no browser here: the address is printed.
        /// </summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }
    }
}
