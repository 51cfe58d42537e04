/*
 * Plays the assigned clip and sets the shared label when the pointer enters during a left-button
 * press.
 */
using UnityEngine;

public class sirenTouch : MonoBehaviour 
{
	public AudioSource audio;
	
	void Start () 
	{
		
	}
	

	void Update () 
	{
		
	}
    void OnMouseEnter() {
        if (Input.GetMouseButtonDown(0)) {
            general.labelText = "Siren Clicked";
            audio.PlayOneShot(audio.clip);
        }
    }
}
