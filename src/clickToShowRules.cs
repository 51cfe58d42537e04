/*
 * Clicking sends two rules, ALIGN_PARENT_LEFT then CENTER_VERTICAL, through setRules. The array
 * index, not the assignment order, decides the order sent.
 */
using UnityEngine;

public class clickToShowRules : MonoBehaviour
{
    BannerAdds banner;

    void Start()
    {
        banner = (BannerAdds)GameObject.Find("BannerPrefab").GetComponent("BannerAdds");
    }

    void OnMouseDown()
    {

        BannerAdds.Rules[] nRules = new BannerAdds.Rules[2];

        nRules[1] = BannerAdds.Rules.CENTER_VERTICAL;
        nRules[0] = BannerAdds.Rules.ALIGN_PARENT_LEFT;
        banner.setRules(nRules , 2);
        
    }
}
