/*
 * Clicking this object flips the shared vibrate flag, which BrakeTouch and NOSTouch check before
 * their vibration calls, and then calls EnableViber(117) or DisableViber to match.
 */
using UnityEngine;


public class VibrationTouch : MonoBehaviour
{
    public static bool vibrate = false;
    
	void Start () {

        vibertest.Instantiate();

	}
	
	void Update () {
	
	}

    void OnMouseDown()
    {
        vibrate = !vibrate;

        if(vibrate == true)
        {
            vibertest.EnableViber(117);
        }

        else
        {
            vibertest.DisableViber(); 
        }
    }

}
