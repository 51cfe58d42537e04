/*
 * Draws two test buttons, sized from the current screen on every OnGUI. The first calls
 * vibertest.EnableViber with id, and the second, placed 5 pixels below it, calls DisableViber.
 */
using UnityEngine;

public class ViberTestManager : MonoBehaviour 
{
	private Rect rect;
	
	public int id = 112;
	
	void OnGUI() 
	{
		rect.x = 20;
		rect.y = 40;
		rect.width = Screen.width * 0.3f;
		rect.height = Screen.height * 0.1f;
		
		if(GUI.Button(rect, "Enable Viber")) 
		{
            vibertest.EnableViber(id);
		}
		
		rect.y = (rect.y + rect.height + 5);
		
		if(GUI.Button(rect, "Disable Viber")) 
		{
		    vibertest.DisableViber();
        }
	}

    void Start()
    {
        vibertest.Instantiate();
    }
}
