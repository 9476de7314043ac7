/*
 * Moves this object onto camtarget's position every frame, leaving rotation alone.
 */
using UnityEngine;

[System.Serializable]
public class camTarget : MonoBehaviour {

	public Transform camtarget;
	// Use this for initialization
	public virtual void  Start ()
	{
	
	}
	
	public virtual void  Update ()
	{
		transform.position = camtarget.position;
	}
}
