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

		var get_Y = transform.position.y;

   		// speed is passed by ref as SmoothDamp's velocity and is overwritten every frame. The
   		// target swings with the time since the start.
   		var mathfTest = Mathf.SmoothDamp(get_Y, Mathf.Sin(Time.time) * 200 , ref speed, .3f);

		transform.position =  new Vector3(transform.position.x, (mathfTest+space), transform.position.z);

	}
}
