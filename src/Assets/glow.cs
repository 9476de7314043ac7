/*
 * Spins the object about its local y-axis at 20 degrees per second. Time counts up from each
 * enable and is not read here.
 */
using System;
using UnityEngine;


[Serializable]
public class glow : MonoBehaviour {

	public float	time;

	public void Start () {
	
	
	}

	public void OnEnable() {
	
		time = 0;
	
	
	}
	public void Update () {
	
	
		Vector3 angles = transform.localEulerAngles;
		angles.y = transform.localEulerAngles.y + Time.deltaTime*20;
		transform.localEulerAngles = angles;
		
		time += Time.deltaTime;
	
	}
}
