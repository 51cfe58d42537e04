/*
 * Plays the attached audio source each time this object is clicked.
 */
using UnityEngine;

public class horn : MonoBehaviour 
{
	
	void Start () 
	{
		
	}
	

	void Update () 
	{
		
	}
	void OnMouseDown(){
		audio.Play();
	}
}
