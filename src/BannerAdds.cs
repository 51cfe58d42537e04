/*
 * Creates one persistent Android-side banner object and forwards show, hide, margin and rule calls
 * to it through AndroidJavaObject. Awake keeps the first instance across scene loads and destroys
 * every later copy, so the static created flag guards the single jo. Other scripts find this
 * component on the object named BannerPrefab and call its public methods. showBanner and
 * hideBanner log an error when jo is unset, while setMargins and setRules use jo directly.
 */
using System;
using UnityEngine;

public class BannerAdds : MonoBehaviour
{
    public BannerAdds.Rules[] AdvertisemenRules;
    private AndroidJavaObject jo;
    private static bool created;
    public string PublisherID = "YOUR_AD_UNIT_ID";
    public string TestDeviceID = string.Empty;
    public BannerAdds.AdSize AdvertisementSize = BannerAdds.AdSize.BANNER;
    public bool ShowOnLoad = true;

    private void Awake()
    {
        if (!created)
        {
            DontDestroyOnLoad(gameObject);
            created = true;

            // This array is sent to the Java constructor with the size first and then each rule;
            // e.g. size BANNER with rules {ALIGN_PARENT_BOTTOM} gives {1, 12}.
            int[] adRules = new int[AdvertisemenRules.Length + 1];
            adRules[0] = (int)AdvertisementSize;

            // This is true only when AdvertisemenRules is non-empty; otherwise only the size is
            // sent.
            if (adRules.Length > 1)
            {
                for (int r = 0; r < AdvertisemenRules.Length; r++)
                {
                    adRules[r + 1] = (int)AdvertisemenRules[r];
                }
            }
            this.jo = new AndroidJavaObject("org.purepush.admobunity.admob", new object[]{ PublisherID, TestDeviceID, ShowOnLoad, adRules});
        }
        else
        {
            UnityEngine.Object.Destroy(gameObject);
        }
    }

    public void showBanner()
    {
        if (this.jo != null)
        {
            this.jo.Call("showBanner", new object[0]);
        }
        else
        {
            UnityEngine.Debug.LogError("Null");
        }
    }

    public void hideBanner()
    {
        if (this.jo != null)
        {
            this.jo.Call("removeBanner", new object[0]);
        }
        else
        {
            UnityEngine.Debug.LogError("Null");
        }
    }

    public void setMargins(float x, float y)
    {

        // Fractions of the screen become whole pixels; e.g. x = 0.3 on a 1000-pixel-wide screen
        // gives 300.
        int width = (int)(x * Screen.width);
        int height = (int)(y * Screen.height);
        this.jo.Call("setMargins", new object[]{ width , height});

    }

    public void setRules(BannerAdds.Rules[] nrule, int size)
    {
        // Only the first size entries of nrule are sent, and a size above nrule.Length throws
        // IndexOutOfRangeException.
        int[] rules = new int[size];

        for (int r = 0; r < size; r++)
        {
            rules[r] = (int)nrule[r];
        }
        this.jo.Call("setRules", new object[]{ rules});
    }



    public enum AdSize
    {
        BANNER = 1,
        FULL_BANNER = 2,
        LEADERBOARD = 3,
        MEDIUM_RECTANGLE = 4,
        SMART_BANNER = 5,
        WIDE_SKYSCRAPER = 6

    }


    public enum Rules
    {
        ABOVE = 2,
        ALIGN_BASELINE = 4,
        ALIGN_BOTTOM = 8,
        ALIGN_END = 19,
        ALIGN_LEFT = 5,
        ALIGN_PARENT_BOTTOM = 12,
        ALIGN_PARENT_END = 21,
        ALIGN_PARENT_LEFT = 9,
        ALIGN_PARENT_RIGHT = 11,
        ALIGN_PARENT_START = 20,
        ALIGN_PARENT_TOP = 10,
        ALIGN_RIGHT = 7,
        ALIGN_START = 18,
        ALIGN_TOP = 6,
        BELOW = 3,
        CENTER_HORIZONTAL = 14,
        CENTER_IN_PARENT = 13,
        CENTER_VERTICAL = 15,
        END_OF = 17,
        LEFT_OF = 0,
        RIGHT_OF = 1,
        START_OF = 16
    }
}
