// Stand-in for the ad network: a rewarded video plays to its end.
public static class AdNetwork
{
    public static bool ShowRewardedVideo()
    {
        System.Console.WriteLine("Rewarded video played to the end");
        return true;
    }
}
