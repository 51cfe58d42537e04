using UnityEngine;

public class TruckSimpleSound : MonoBehaviour
{

    public AudioSource audio;

    public static bool bgPlay = true;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // While bgPlay is true, the clip starts again once it has ended. NOSTouch clears it.
        if (bgPlay == true && !audio.isPlaying)
        {
            audio.PlayOneShot(audio.clip);
        }

        if (bgPlay == false)
        {
            audio.Stop();
        }

    }
    

}
