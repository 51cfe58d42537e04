/*
 * Clicking hides the banner via the BannerAdds on the object named BannerPrefab, which is looked
 * up in Start.
 */
using UnityEngine;

public class clickToHideBanner : MonoBehaviour
{
    BannerAdds banner;

    void Start()
    {
        banner = (BannerAdds)GameObject.Find("BannerPrefab").GetComponent("BannerAdds");
    }

    void OnMouseDown()
    {
        banner.hideBanner();
    }
}
