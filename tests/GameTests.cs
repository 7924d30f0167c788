/*
 * Runs Program.Main with button words and checks the console text it prints, pointing Console at a
 * fresh StringWriter per action. Static state survives between runs in one process, so later
 * presses see earlier purchases, saved files and stored values.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    static string Output(Action action)
    {
        StringWriter output = new();
        Console.SetOut(output);
        action();
        return output.ToString();
    }

    static string Press(params string[] buttons) => Output(() => Program.Main(buttons));

    [Fact]
    public void PlayGamesJobsGoThroughOnlyWhenSignedIn()
    {
        Assert.Contains("Sent 120 points to your_googleLeaderboard_ID\nLeaderboard opened\nSent 2 steps to your_googleAchievement_ID\nAchievements opened\nSign-in button shown: False",
            Press("signin", "score", "120", "leaderboard", "progress", "2", "achievements"));
        // Added without a Start message, since AddComponent only runs Awake. The test expects none
        // of its four calls to print.
        GPGManager turnedAway = new GameObject().AddComponent<GPGManager>();
        Assert.Empty(Output(() =>
        {
            turnedAway.showLeadBoard();
            turnedAway.showAcheivement();
            turnedAway.report_LeaderBoardScore(5);
            turnedAway.report_ProgressScore(1);
        }));
    }

    [Fact]
    public void RemoveAdsIsRefusedUnpaidAndHidesOnceBought()
    {
        Assert.Contains("Purchase failed\nSign-in button shown: True\nRemove-ads button shown: True", Press("removeads"));
        Store.paid = true;
        Assert.Contains("Remove-ads button shown: False", Press("removeads", "removeads"));
        // A run with no buttons still hides it, because ReaderXMLController's Awake reloads the
        // saved flag.
        Assert.Contains("Remove-ads button shown: False", Press());
        Store.paid = false;
        File.Delete(Application.persistentDataPath + "GameData.xml");
    }

    [Fact]
    public void EachVideoAdds500AndStartReadsItBack()
    {
        // Two videos in one run give 1000, so each adds 500. The next run starts from that 1000
        // and reaches 1500.
        Assert.Contains("Reward: 1000", Press("video", "video"));
        Assert.Contains("Reward: 1500", Press("video"));
    }
}
