/*
 * Each frame, turns the object about X against the compass heading.
 */
using UnityEngine;

public class myCompass : MonoBehaviour 
{
	
	void Start () 
	{
		
	}
	

	void Update () 
	{
		transform.rotation = Quaternion.Euler(-Input.compass.magneticHeading,0,0);
	}
}
