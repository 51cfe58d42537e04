using UnityEngine;
 

public class doorTouch : MonoBehaviour
{
    public AudioSource audio;
    
 	// Use this for initialization
	void Start () {


	}
	
// Update is called once per frame
	void Update () {

	}
 

    void OnMouseEnter()
    {

        // Fires only when the press lands on the same frame the pointer enters the collider.
        if (Input.GetMouseButtonDown(0))
        {
            general.labelText = "Door Clicked";
            audio.PlayOneShot(audio.clip);
        }
    }

}
