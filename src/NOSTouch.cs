/*
 * NOS button: while it is held, the shared general.scrollSpeed rises 0.05 per frame toward 4, and
 * NOS renderers found by tag are shown. A press also starts a looping sound and clears
 * TruckSimpleSound.bgPlay. Release stops the sound and hides all the tagged renderers.
 */
using UnityEngine;

public class NOSTouch : MonoBehaviour
{

    public AudioSource audio;
    public static bool mouseDown = false;

    // Use this for initialization
    void Start()
    {
        // The flames start hidden, and each tag used here must match an object in the scene.
        GameObject.FindGameObjectWithTag("Flame").renderer.enabled = false;
        GameObject.FindGameObjectWithTag("LeftFlame").renderer.enabled = false;
    }
	
	// Update is called once per frame
	void Update () {
        // The speed stops rising once it is at or above 4, so the last step can overshoot; e.g.
        // 3.98 becomes 4.03.
        if(general.scrollSpeed < 4.0f && mouseDown)
        {
            general.scrollSpeed += 0.05f;
        }
	}

    void OnMouseDown()
    {
        // The sound and bgPlay change on any press, before the left-button check below.
        audio.Play();
        audio.loop = true;
        TruckSimpleSound.bgPlay = false;

        if(Input.GetMouseButtonDown(0))
        {
            mouseDown=true;
            GameObject.FindGameObjectWithTag("Flame").renderer.enabled = true;
            GameObject.FindGameObjectWithTag("NOS2").renderer.enabled = true;
            GameObject.FindGameObjectWithTag("NOS3").renderer.enabled = true;
            GameObject.FindGameObjectWithTag("NOS4").renderer.enabled = true;

            // The side flames are shown only when the press starts from nearly standing still,
            // below 0.3.
            if(general.scrollSpeed < 0.3f)
            {
                GameObject.FindGameObjectWithTag("Flame").renderer.enabled = true;
                GameObject.FindGameObjectWithTag("LeftFlame").renderer.enabled = true;
            }

            general.labelText = "NOS Clicked";

            if(VibrationTouch.vibrate)
            {
                vibertest.EnableViber(112);
            }

        }

    }

    void OnMouseUp()
    {
        audio.Stop(); 
        mouseDown = false;
        GameObject.FindGameObjectWithTag("Flame").renderer.enabled = false;
        GameObject.FindGameObjectWithTag("NOS2").renderer.enabled = false;
        GameObject.FindGameObjectWithTag("NOS3").renderer.enabled = false;
        GameObject.FindGameObjectWithTag("NOS4").renderer.enabled = false;
        GameObject.FindGameObjectWithTag("Flame").renderer.enabled = false;
        GameObject.FindGameObjectWithTag("LeftFlame").renderer.enabled = false;

        if(VibrationTouch.vibrate)
        {
            vibertest.EnableViber(117);
        }
    }
    
}
