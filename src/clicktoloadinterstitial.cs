using UnityEngine;

public class clicktoloadinterstitial : MonoBehaviour
{
    InterstitialAds test;

    void Start()
    {
        test = (InterstitialAds)GameObject.Find("InterstitialPrefab").GetComponent("InterstitialAds");

    }

    void OnMouseDown()
    {

        // Each tap shows the interstitial found once at Start under InterstitialPrefab.
        test.showInterstitial();
        
    }
}
