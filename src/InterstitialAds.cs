using UnityEngine;

/// <summary>
/// Interstitial bridge, the twin of BannerAdds: Awake creates the Java object that shows the ad.
/// </summary>
public class InterstitialAds : MonoBehaviour
{
    private AndroidJavaObject jo;
    public string PublisherID = "YOUR_AD_UNIT_ID";
    public string TestDeviceID = string.Empty;

    private void Awake()
    {
        // Arguments are passed by position, so their order and types must line up with the Java
        // constructor.
        this.jo = new AndroidJavaObject("org.purepush.admobunity.interstitial", new object[]{ PublisherID, TestDeviceID });
    }

    public void showInterstitial()
    {
        this.jo.Call("showInterstitial", new object[0]);
    }
}
