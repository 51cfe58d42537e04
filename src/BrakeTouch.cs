/*
 * Brake button: while it is held, it shows the brake light and smoke, plays a sound, and cuts the
 * shared general.scrollSpeed each frame until it reaches zero. Releasing hides the effects.
 * Vibration calls happen only when VibrationTouch.vibrate is on.
 */
using UnityEngine;

public class BrakeTouch : MonoBehaviour
{

    public AudioSource audio;
    public GameObject plight;
    public GameObject smoke;
    public static bool mouseDown=false;

    // Use this for initialization
    void Start()
    {
        plight.SetActive(false);
        smoke.SetActive(false);

        vibertest.Instantiate();
    }

    // Update is called once per frame
    void Update()
    {
        // The speed drops 0.1 per frame; e.g. 0.45 becomes 0.35 on one frame, and on the next it
        // becomes 0.25, which the second check sets to 0 in that same frame.
        if(general.scrollSpeed >= 0.3 && mouseDown)
        {
            general.scrollSpeed -= 0.1f;
        }

        if(general.scrollSpeed < 0.3 && mouseDown)
        {
            general.scrollSpeed = 0.0f;
        }

    }


    void OnMouseDown()
    {

        if (Input.GetMouseButtonDown(0))
        {
            plight.SetActive(true);
            smoke.SetActive(true);
            mouseDown = true;
            audio.PlayOneShot(audio.clip);

            if(VibrationTouch.vibrate)
            {
                vibertest.EnableViber(43);
            }
            
        }

    }

    void OnMouseUp()
    {
        plight.SetActive(false);
        smoke.SetActive(false);
        mouseDown=false;
        audio.Stop();

        if(VibrationTouch.vibrate)
        {
            vibertest.EnableViber(117);
        }
    }

}
