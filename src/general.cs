/*
 * Hides tagged flame and NOS renderers at start, then each frame lowers the shared scrollSpeed and
 * shows flames or smoke depending on that speed and on the NOSTouch and BrakeTouch mouseDown
 * flags. labelText and scrollSpeed are static so that other scripts, such as the touch handlers,
 * can share them.
 */
using UnityEngine;

public class general : MonoBehaviour
{
	public Texture btnTexture;
    public Texture btnTexture2;
    public Texture btnTexture3;
	public AudioSource audio;
    public AudioSource audio2;
    public AudioSource audio3;
    private bool playAudio = false;

    /// <summary>
    /// Starts as "width,height" text and is overwritten by the click handlers.
    /// </summary>
    public static string labelText = Screen.width + ","  + Screen.height;
    public static float scrollSpeed = 0.1f;
    public static bool b1down = false;
    public static bool b2down = false;
    public static bool b3down = false;

    void Start(){
        vibertest.Instantiate();
        if(VibrationTouch.vibrate) {
            vibertest.EnableViber(117);
        }
        GameObject.FindGameObjectWithTag("NOS").renderer.enabled = false;
        GameObject.FindGameObjectWithTag("NOS2").renderer.enabled = false;
        GameObject.FindGameObjectWithTag("NOS3").renderer.enabled = false;
        GameObject.FindGameObjectWithTag("NOS4").renderer.enabled = false;
        GameObject.FindGameObjectWithTag("RightFlame").renderer.enabled = false;
        GameObject.FindGameObjectWithTag("LeftFlame").renderer.enabled = false;
       
    }

    void Update() {
        // Smoke is hidden at the start of each frame, so it shows only on frames where the brake
        // check below enables it again.
        GameObject.FindGameObjectWithTag("FRSmoke").renderer.enabled = false;
        GameObject.FindGameObjectWithTag("FLSmoke").renderer.enabled = false;
        GameObject.FindGameObjectWithTag("RRSmoke").renderer.enabled = false;
        GameObject.FindGameObjectWithTag("RLSmoke").renderer.enabled = false;
        // There is a gap between the two thresholds: the flag is set above 1 and cleared at 0.8 or
        // below, so a speed between them keeps its previous state.
        if (scrollSpeed > 1 && playAudio == false) {
            playAudio = true;
        }
        if (scrollSpeed <= 0.8 && playAudio == true) {
            audio.Stop();
            playAudio = false;
        }
        if (playAudio == true) {
            labelText = "Button 1 clicked";
            Debug.Log("Clicked the button with an image");
        }
        if (Input.GetKeyDown(KeyCode.Escape)) {
            Application.Quit();
        }
        // The speed falls by 0.01 per frame while it is positive, so it can dip just below zero;
        // from 0.1 it reaches about zero after ten frames.
        if (scrollSpeed > 0)
            scrollSpeed -= 0.01f;
        
        // Flames need both a speed below 1 and NOS held; otherwise they are hidden.
        if (scrollSpeed < 1 && NOSTouch.mouseDown == true) {
            GameObject.FindGameObjectWithTag("RightFlame").renderer.enabled = true;
            GameObject.FindGameObjectWithTag("LeftFlame").renderer.enabled = true;
        }
        
        else {
            GameObject.FindGameObjectWithTag("RightFlame").renderer.enabled = false;
            GameObject.FindGameObjectWithTag("LeftFlame").renderer.enabled = false;
        }
        if (scrollSpeed > 0.3 && BrakeTouch.mouseDown == true) {
            GameObject.FindGameObjectWithTag("FRSmoke").renderer.enabled = true;
            GameObject.FindGameObjectWithTag("FLSmoke").renderer.enabled = true;
            GameObject.FindGameObjectWithTag("RRSmoke").renderer.enabled = true;
            GameObject.FindGameObjectWithTag("RLSmoke").renderer.enabled = true;
        }
    }
	/// <summary>
	/// This only logs an error on every GUI call while btnTexture is unassigned.
	/// </summary>
	void OnGUI ()
	{
		if (!btnTexture) {
			Debug.LogError("Please assign a texture on the inspector");
			return;
		}
	}
	
	void OnMouseExit(){
		if(audio.isPlaying){
			audio.Stop();
			labelText ="onMouseExit";
		}		
	}
}
