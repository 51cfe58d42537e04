/*
 * Shows the interstitial from the object named InterstitialPrefab when Escape is pressed, then
 * looks the component up again.
 */
using UnityEngine;

public class ShowInitAds : MonoBehaviour
{
    InterstitialAds interstitial;
	void Start () {
		interstitial = (InterstitialAds)GameObject.Find("InterstitialPrefab").GetComponent("InterstitialAds");
	}

	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			interstitial.showInterstitial(); 
            interstitial = (InterstitialAds)GameObject.Find("InterstitialPrefab").GetComponent("InterstitialAds");
		}
	}
}
