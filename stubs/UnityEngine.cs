// Stand-in for the Unity engine: only the members that the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Reflection;
using GooglePlayGames;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
        public static void print(object message) => Console.WriteLine(message);
        // One scene, never unloaded.
        public static void DontDestroyOnLoad(object target) { }
        public static void Destroy(object target) { }
    }

    public class GameObject
    {
        public bool activeSelf = true;
        List<MonoBehaviour> components = new();
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Call(component, "Awake");
            return component;
        }

        /// <summary>
        /// Only non-public parameterless methods are found here, and components lacking one are
        /// skipped silently, whereas Unity also calls public ones.
        /// </summary>
        public void SendMessage(string methodName) => components.ForEach(component => Call(component, methodName));

        static void Call(object component, string methodName) =>
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory here, whereas Unity keeps them on disk between runs.
        /// </summary>
        static Dictionary<string, int> values = new();
        public static int GetInt(string key, int defaultValue) => values.GetValueOrDefault(key, defaultValue);
        public static void SetInt(string key, int value) => values[key] = value;
    }

    public static class Application
    {
        public static string persistentDataPath = AppContext.BaseDirectory;
    }

    public static class Social
    {
        public static PlayGamesPlatform Active;
        public static SocialPlatforms.ILocalUser localUser => Active;
        public static void ReportScore(long score, string board, Action<bool> callback) => Active.Print("Sent " + score + " points to " + board, callback);
        public static void ShowLeaderboardUI() => Active.Print("Leaderboard opened");
        public static void ShowAchievementsUI() => Active.Print("Achievements opened");
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
