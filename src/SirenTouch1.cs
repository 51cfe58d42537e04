/*
 * Toggles light1 on each left-button press on this object's collider, and chng holds whether the
 * light is currently on.
 */
using UnityEngine;

public class SirenTouch1 : MonoBehaviour
{

    public GameObject light1;
    /// <summary>
    /// This starts false to match light1 being hidden in Start.
    /// </summary>
    bool chng = false;

    // Use this for initialization
    void Start()
    {
        
        light1.SetActive(false);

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
                light1.SetActive(true);

                chng = true;
            }

            else if (chng == true)
            {
                light1.SetActive(false);

                chng = false;
            }

        }

    }

    void OnMouseUp()
    {

    }
}
