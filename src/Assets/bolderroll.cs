/*
 * Rolls the object about its local x-axis each frame until the linked truck reports a hit.
 */
using System;
using UnityEngine;


[Serializable]
public class bolderroll : MonoBehaviour {

	public Truck	truck;

	public void Update () {
	
	if(!truck.hit)
		transform.RotateAroundLocal(Vector3.right,Time.deltaTime*2);
	
	}
}
