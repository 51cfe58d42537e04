using UnityEngine;

public class clickToHideBanner : MonoBehaviour
{
    BannerAdds test;

    void Start()
    {
        // Needs an object named BannerPrefab with BannerAdds to exist at Start.
        test = (BannerAdds)GameObject.Find("BannerPrefab").GetComponent("BannerAdds");
    }

    void OnMouseDown()
    {
        test.hideBanner();
    }
}
