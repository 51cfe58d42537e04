using UnityEngine;

public class Oscillatorbike : MonoBehaviour
{
   public float speed = 40;
   public float space = 0.1f;
   
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

   		// speed is passed by ref as SmoothDamp's velocity and is overwritten every frame. The
   		// target swings with the time since the start.
   		var smoothedY = Mathf.SmoothDamp(transform.position.y, Mathf.Sin(Time.time) * 200 , ref speed, .3f);

		transform.position =  new Vector3(transform.position.x, (smoothedY+space), transform.position.z);

	}
}
