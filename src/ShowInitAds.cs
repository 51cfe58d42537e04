using UnityEngine;

public class ShowInitAds : MonoBehaviour
{
    InterstitialAds test;
	void Start () {
		test = (InterstitialAds)GameObject.Find("InterstitialPrefab").GetComponent("InterstitialAds");
	}

	void Update () {
		// On Android the Back button arrives as KeyCode.Escape.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			test.showInterstitial(); 
            test = (InterstitialAds)GameObject.Find("InterstitialPrefab").GetComponent("InterstitialAds");
		}
	}
}
