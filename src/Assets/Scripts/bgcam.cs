/*
 * Copies the camera's local rotation onto this object every frame.
 */
using UnityEngine;

[System.Serializable]
public class bgcam : MonoBehaviour {

	public Transform cam;
	// Use this for initialization
	
	public virtual void  Start ()
	{
			
	}
	
	public virtual void  Update ()
	{
		transform.localEulerAngles = cam.localEulerAngles;
	
	}
}
