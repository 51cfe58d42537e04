using UnityEngine;

public class clickToShowMargin : MonoBehaviour
{
	BannerAdds test;

	void Start () {
		test = (BannerAdds)GameObject.Find("BannerPrefab").GetComponent("BannerAdds");
	}
	
	void OnMouseDown () {
        
        // Offsets the banner by 30% of screen width and height.
        test.setMargins(0.3f, 0.3f);
	}
}
