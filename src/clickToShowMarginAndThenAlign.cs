/*
 * Clicking sets a horizontal margin of 10% of the screen width and no vertical margin, then sends
 * the single rule ALIGN_PARENT_BOTTOM through setRules.
 */
using UnityEngine;

public class clickToShowMarginAndThenAlign : MonoBehaviour
{
    BannerAdds banner;

    void Start()
    {
        banner = (BannerAdds)GameObject.Find("BannerPrefab").GetComponent("BannerAdds");
    }

    void OnMouseDown()
    {

        banner.setMargins(0.1f, 0);

        BannerAdds.Rules[] nRules =  new BannerAdds.Rules[1];
        nRules[0] = BannerAdds.Rules.ALIGN_PARENT_BOTTOM;
        banner.setRules(nRules , 1);
        
    }
}
