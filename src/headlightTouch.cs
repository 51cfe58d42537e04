/*
 * Toggles lightsOn and sets the shared label when the pointer enters during a left-button press.
 */
using UnityEngine;

public class headlightTouch : MonoBehaviour 
{
	
	private bool lightsOn;

	void Start () 
	{
		
	}
	

	void Update () 
	{
		
	}
    void OnMouseEnter() {
        if (Input.GetMouseButtonDown(0)) {
            general.labelText = "headlight Clicked";
            lightsOn = !lightsOn;
        }
    }
}
