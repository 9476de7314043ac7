/*
 * Copies scoo's rotation every frame. On each enable it resets the alpha of the assigned material
 * to 1, fully opaque.
 */
using System;
using UnityEngine;


[Serializable]
public class mageffect : MonoBehaviour {

	public Transform scoo;
	public Material mat;


	public void Start () {
	
	}
	
	public void Update () {
	
	transform.rotation = scoo.rotation;
	
	}
	
	public void OnEnable(){
	
		float a = 1;
	
	Color color = mat.color;
	color.a = a;
	mat.color = color;
	}
}
