/*
 * On each enable, plays the saveme animation and clears UIControl's savebool. waveEnable switches
 * the wave object on.
 */
using System;
using UnityEngine;


[Serializable]
public class saveme : MonoBehaviour {

	public GameObject	wave;
	public UIControler	UIControl;

	public void Start () {
	
	
	}

	public void Update () {
	
	
	
	}
	
	public void waveEnable (){
	
	wave.SetActive(true);
	}
	
	public void OnEnable(){
	
		animation.Play("saveme");
		UIControl.savebool = false;
	}
}
