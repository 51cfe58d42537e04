/*
 * Clicking sets the banner's margins to 30% of the screen width and height.
 */
using UnityEngine;

public class clickToShowMargin : MonoBehaviour
{
	BannerAdds banner;

	void Start () {
		banner = (BannerAdds)GameObject.Find("BannerPrefab").GetComponent("BannerAdds");
	}
	
	void OnMouseDown () {
        
        banner.setMargins(0.3f, 0.3f);
	}
}
