/*
 * Clicking shows the banner and writes 30% of the screen width and height into this object's
 * guiText.
 */
using UnityEngine;

public class clickToShowBanner : MonoBehaviour
{
	BannerAdds banner;

	void Start () {
		banner = (BannerAdds)GameObject.Find("BannerPrefab").GetComponent("BannerAdds");
	}
	
	void OnMouseDown () {
		banner.showBanner();
        guiText.text = 0.3*Screen.width + " " + 0.3*Screen.height ;
	}
}
