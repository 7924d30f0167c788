// Stand-in for the Google Play Games plug-in and service: sign-in succeeds; what it gets is printed.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public PlayGamesClientConfiguration Build() => new();
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ILocalUser
    {
        public static PlayGamesPlatform Instance;
        public bool authenticated { get; private set; }
        public static void InitializeInstance(BasicApi.PlayGamesClientConfiguration config) => Instance = new();
        public static void Activate() => Social.Active = Instance;
        /// <summary>
        /// Sign-in here succeeds at once and calls back synchronously, while the real plug-in may
        /// fail and answers later.
        /// </summary>
        public void Authenticate(Action<bool> callback) => callback(authenticated = true);
        public void IncrementAchievement(string id, int steps, Action<bool> callback) => Print("Sent " + steps + " steps to " + id, callback);

        public void Print(string line, Action<bool> callback = null)
        {
            Console.WriteLine(line);
            callback?.Invoke(true);
        }
    }
}
