/*
 * Holds a time field and does nothing with it.
 */
using System;
using UnityEngine;


[Serializable]
public class settings : MonoBehaviour {

	public float time;

	public void Start () {
	
	
	}

	public void Update () {
	}
}
