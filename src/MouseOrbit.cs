/*
 * Orbits the camera around target while a single touch moves and neither general.b1down nor
 * general.b2down is set. Yaw and pitch accumulate from the Mouse X and Mouse Y axes, and pitch is
 * clamped to yMinLimit..yMaxLimit. The camera is then placed distance units back from target along
 * that rotation.
 */
using UnityEngine;

public class MouseOrbit : MonoBehaviour
{
 
    public Transform target;
    public float distance = 10.0f;
 
    public float xSpeed = 250.0f;
    public float ySpeed = 120.0f;
 
    public float yMinLimit = -20f;
    public float yMaxLimit = 80f;
 
    private float x = 0.0f;
    private float y = 0.0f;
 
    void Start ()
    {
        Vector3 angles = transform.eulerAngles;
        // Yaw and pitch are seeded from the starting rotation, so the first drag continues from
        // there.
        x = angles.y;
        y = angles.x;
 
        // Make the rigid body not change rotation
        if(rigidbody)
            rigidbody.freezeRotation = true;
    }
 
    void Update ()
    {
         if (target)
         {
             if(Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Moved && general.b1down == false && general.b2down == false && general.b2down == false)
             {
                 x += Input.GetAxis("Mouse X") * xSpeed * Time.deltaTime;
                 y -= Input.GetAxis("Mouse Y") * ySpeed * Time.deltaTime;
                
                y = ClampAngle(y, yMinLimit, yMaxLimit);
 
                 Quaternion rotation = Quaternion.Euler(y, x, 0);
                
                Vector3 position = rotation * new Vector3(0.0f, 0.0f, -distance) + target.position;
                
                transform.rotation = rotation;
                transform.position = position;
            }
         }
    }
     
    static float ClampAngle (float angle, float min, float max) {
        // The angle is wrapped by 360 at most once before clamping; e.g. -370 becomes -10, which
        // stays -10 within -20..80.
        if (angle < -360F)
            angle += 360F;
        if (angle > 360F)
            angle -= 360F;
        return Mathf.Clamp (angle, min, max);
    }
}
