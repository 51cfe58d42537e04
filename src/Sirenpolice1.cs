/*
 * Toggles two lights and the object's audio on each left-button press on this object. When chng is
 * false, it plays the audio and shows light1 and light2; otherwise it stops the audio and hides
 * them.
 */
using UnityEngine;

public class Sirenpolice1 : MonoBehaviour
{

    public GameObject light1, light2;
    /// <summary>
    /// This is false at start, matching the lights hidden in Start.
    /// </summary>
    bool chng = false;

    // Use this for initialization
    void Start()
    {

        light1.SetActive(false);
        light2.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }


    void OnMouseDown()
    {

        if (Input.GetMouseButtonDown(0))
        {
            if (chng == false)
            {
                audio.Play();

                light1.SetActive(true);
                light2.SetActive(true);

                chng = true;
            }

            else if (chng == true)
            {
                audio.Stop();

                light1.SetActive(false);
                light2.SetActive(false);
                
                chng = false;
            }

        }

    }

    void OnMouseUp()
    {

    }
	
}
