/*
 * Has empty Start and Update methods, so the component does nothing.
 */
using System;
using UnityEngine;


[Serializable]
public class particlecolor : MonoBehaviour {

	public void Start () {
	
	}

	public void Update () {
	
	}
}
