/*
 * Hides this remove-ads button once that purchase is recorded; otherwise pressing it starts the
 * no-ads purchase.
 */
using UnityEngine;


public class RemoveAdsBtn : MonoBehaviour
{

    private void Awake()
    {
        if (ReaderXMLController.instance.Ads_Purchase)
        {
            gameObject.SetActive(false);
        }
    }

    void Start()
    {
        
    }

    public void buyAds()
    {
        // An already-owned product hides the button instead of buying again.
        if (!GameAppManager.instance.CheckProductID_Status(GameAppManager.remove_AdsString))
        {
          
            GameAppManager.instance.Buy_noAds();
           
        }
        else
        {
            gameObject.SetActive(false);
        }

    }

}
