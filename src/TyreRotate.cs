using UnityEngine;

public class TyreRotate : MonoBehaviour
{

    public int speed = -450;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Spin scales with speed. For example, -450 * 2.0 gives -900 degrees per second about Y.
        transform.Rotate(0, Time.deltaTime * speed * general.scrollSpeed,0);
    }

    
}
