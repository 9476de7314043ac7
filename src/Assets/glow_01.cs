/*
 * Pulses the scale as 33 × sin(10 × time) from each enable and turns the object off after 0.6
 * seconds.
 */
using System;
using UnityEngine;


[Serializable]
public class glow_01 : MonoBehaviour {

	public float	time;

	public void Start () {
	
	
	}

	
	public void OnEnable() {
	
		time = 0;
	
	}
	
	public void Update () {
	
		// The scale peaks at 33 near 0.157 s, crosses zero near 0.314 s, then goes negative.
		transform.localScale = new Vector3(33,33,33) * Mathf.Sin(time *10);
		
		time += Time.deltaTime;
		
		if (time > 0.6f)
		gameObject.SetActive(false);
	
	}
}
