using UnityEngine;

public class silencerTouch : MonoBehaviour {
	public AudioSource audio;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnMouseEnter() {
        if (Input.GetMouseButtonDown(0)) {
            general.labelText = "Silencer Clicked";
            audio.PlayOneShot(audio.clip);
        }
    }
}
