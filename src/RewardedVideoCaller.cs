/*
 * Plays a rewarded video and, on completion, adds 500 to a total kept in PlayerPrefs and shown in
 * a label.
 */
using UnityEngine;
using UnityEngine.UI;

public class RewardedVideoCaller : MonoBehaviour
{
    public Text Rewardtext;
    int rewardamount;
    void Start()
    {
        // Without a saved key, the total starts at 0.
        rewardamount = PlayerPrefs.GetInt("RewardAmount", 0);
    }
    public void showvideo()
    {
        MainAdsManagerController.instance.removeall_rewardevent();


        MainAdsManagerController.videocomplete += increasetext;
       MainAdsManagerController.instance.show_AD_Video();
    }

    void increasetext(object sender, System.EventArgs e)
    {
        // For example, a stored 1000 becomes 1500 after one completed video.
        rewardamount = rewardamount + 500;
        PlayerPrefs.SetInt("RewardAmount", rewardamount);
        Rewardtext.text = rewardamount.ToString(); 
    }
}
