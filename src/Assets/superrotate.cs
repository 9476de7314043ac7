/*
 * Spins the object about its local y-axis at 30 × dir degrees per second. For example, dir = 2
 * gives 60 degrees per second and dir = -1 spins the other way.
 */
using System;
using UnityEngine;


[Serializable]
public class superrotate : MonoBehaviour {

	public int dir;

	public void Start () {

	}

	public void Update () {
	
		Vector3 angles = transform.localEulerAngles;
		angles.y = transform.localEulerAngles.y + Time.deltaTime*30*dir;
		transform.localEulerAngles = angles;
	}
}
