/*
 * Keeps the object two units above knee1 every frame. knee2 is not read here.
 */
using System;
using UnityEngine;


[Serializable]
public class shadow : MonoBehaviour {

	public Transform knee1;
	public Transform knee2;
	
	public void Start () {
	
	
	}

	public void Update () {
	
	transform.position = knee1.position + Vector3.up*2;
	
	}
}
