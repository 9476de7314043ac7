/*
 * Spins the wheel about its local x-axis whenever the root Truck's speed is not zero. Start finds
 * the Truck on the root.
 */
using System;
using UnityEngine;


[Serializable]
public class wheel : MonoBehaviour {

	public float	a;
	public Truck	root;
	
	public void Start () {
	
	root = transform.root.GetComponent<Truck>();
	
	}

	public void Update () {
	
	
			if (root.speed != 0)
				{
				// The spin rate is fixed at 1000 degrees per second. Speed only switches it on or
				// off, so at 50 fps each frame turns the wheel 20 degrees.
				a = Time.deltaTime*1000;
				transform.Rotate (a,0,0,Space.Self);
				}
	}
}
