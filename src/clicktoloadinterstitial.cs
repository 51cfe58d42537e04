/*
 * Clicking shows the interstitial from the InterstitialAds on the object named InterstitialPrefab,
 * which is found once in Start.
 */
using UnityEngine;

public class clicktoloadinterstitial : MonoBehaviour
{
    InterstitialAds interstitial;

    void Start()
    {
        interstitial = (InterstitialAds)GameObject.Find("InterstitialPrefab").GetComponent("InterstitialAds");

    }

    void OnMouseDown()
    {

        interstitial.showInterstitial();
        
    }
}
