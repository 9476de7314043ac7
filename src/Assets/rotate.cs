/*
 * Spins the object about the world up axis through its own position at 40 degrees per second.
 */
using System;
using UnityEngine;


[Serializable]
public class rotate : MonoBehaviour {

	public void Start () {
	
	
	}

	public void Update () {
	
	transform.RotateAround(transform.position,Vector3.up,Time.deltaTime*40);
	}
}
