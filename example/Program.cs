// The start: Unity's part, then the buttons named on the command line.
using System;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        // The stub's AddComponent runs each Awake at once, so each static instance is set as soon
        // as its component is added.
        GameObject manager = new();
        manager.AddComponent<ReaderXMLController>();
        manager.AddComponent<GameAppManager>();
        manager.AddComponent<MainAdsManagerController>();
        manager.AddComponent<GPGManager>();
        GPG_UIHandler handler = manager.AddComponent<GPG_UIHandler>();
        // These fields are filled before Start is sent, so Start and the closing summary find
        // objects rather than null.
        handler.sign_inBtn = new GameObject();
        RewardedVideoCaller video = manager.AddComponent<RewardedVideoCaller>();
        video.Rewardtext = new UnityEngine.UI.Text();
        RemoveAdsBtn adsBtn = new GameObject().AddComponent<RemoveAdsBtn>();
        // The remove-ads button sits on its own object, which this SendMessage does not reach, so
        // it is sent Start separately.
        manager.SendMessage("Start");
        adsBtn.gameObject.SendMessage("Start");

        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "signin": handler.sign_in(); break;
                case "leaderboard": handler.show_Leaderboard(); break;
                case "achievements": handler.show_Achievement(); break;
                // A command that takes a number consumes the next argument, so "score 120" reports
                // 120 and the loop resumes after it. A missing or non-numeric value throws.
                case "score": GPGManager.instance.report_LeaderBoardScore(int.Parse(args[++i])); break;
                case "progress": GPGManager.instance.report_ProgressScore(int.Parse(args[++i])); break;
                case "removeads": adsBtn.buyAds(); break;
                case "video": video.showvideo(); break;
            }
        }
        Console.WriteLine($"Sign-in button shown: {handler.sign_inBtn.activeSelf}\nRemove-ads button shown: {adsBtn.gameObject.activeSelf}\nReward: {video.Rewardtext.text}");
    }
}
