/*
 * Toggles four siren lights and the object's audio together on each left-button press on this
 * object. chng holds whether they are on, and it starts false to match Start hiding the lights.
 */
using UnityEngine;

public class Sirenpolice : MonoBehaviour
{

    public GameObject light1, light2, light3, light4;
    bool chng = false;

    // Use this for initialization
    void Start()
    {

        light1.SetActive(false);
        light2.SetActive(false);
        light3.SetActive(false);
        light4.SetActive(false);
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
                // Turning on plays the sound and shows all four lights.
                audio.Play();
                
                light1.SetActive(true);
                light2.SetActive(true);
                light3.SetActive(true);
                light4.SetActive(true);

                chng = true;
            }

            else if (chng == true)
            {
                // Turning off stops the sound and hides all four lights.
                audio.Stop();

                light1.SetActive(false);
                light2.SetActive(false);
                light3.SetActive(false);
                light4.SetActive(false);

                chng = false;
            }

        }

    }

    void OnMouseUp()
    {

    }
}
