using UnityEngine;

public class clickToShowMarginAndThenAlign : MonoBehaviour
{
    BannerAdds test;

    void Start()
    {
        test = (BannerAdds)GameObject.Find("BannerPrefab").GetComponent("BannerAdds");
    }

    void OnMouseDown()
    {

        // Horizontal margin of 10% of width and none vertically, then the banner is pinned to the
        // parent bottom.
        test.setMargins(0.1f, 0);

        BannerAdds.Rules[] nRules =  new BannerAdds.Rules[1];
        nRules[0] = BannerAdds.Rules.ALIGN_PARENT_BOTTOM;
        test.setRules(nRules , 1);
        
    }
}
