/*
 * Unity component whose Start and Update hooks are both empty.
 */
using System;
using UnityEngine;


[Serializable]
public class start : MonoBehaviour {

	public void Start () {
	
	
	}

	public void Update () {
	
	}
}
