/*
 * Plays a rewarded video through AdNetwork and raises videocomplete only when that call returns
 * true. Because the event is static, its subscribers outlive any single instance until
 * removeall_rewardevent clears them.
 */
using System;
using UnityEngine;

public class MainAdsManagerController : MonoBehaviour
{
    public static MainAdsManagerController instance;
    public static event EventHandler videocomplete;

    void Awake()
    {
        instance = this;
    }

    public void removeall_rewardevent()
    {
        videocomplete = null;
    }

    public void show_AD_Video()
    {
        if (AdNetwork.ShowRewardedVideo())
        {
            videocomplete?.Invoke(this, EventArgs.Empty);
        }
    }
}
