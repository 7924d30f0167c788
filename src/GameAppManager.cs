/*
 * Tracks the remove-ads product. Buy_noAds asks the Store to buy it. On success it sets
 * ReaderXMLController.instance's flag and saves it at once, so ReaderXMLController must have run
 * Awake first. CheckProductID_Status only asks the Store.
 */
using UnityEngine;

public class GameAppManager : MonoBehaviour
{
    public static GameAppManager instance;
    public const string remove_AdsString = "remove_ads";

    void Awake()
    {
        instance = this;
    }

    public bool CheckProductID_Status(string product_ID)
    {
        return Store.Owns(product_ID);
    }

    public void Buy_noAds()
    {
        if (Store.Purchase(remove_AdsString))
        {
            ReaderXMLController.instance.Ads_Purchase = true;
            ReaderXMLController.instance.Save();
        }
        else
        {
            print("Purchase failed");
        }
    }
}
