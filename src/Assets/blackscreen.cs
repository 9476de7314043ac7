/*
 * Drives a black overlay. Each time the overlay is enabled, it hides the jewel, score and
 * multiplier GUI textures and the scoot object. The off coroutine shows the three textures again,
 * waits half a second of scaled time, then turns the overlay itself off. Scoot is not re-shown
 * here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public class blackscreen : MonoBehaviour {

	public score		scor;
	public UIControler	UIControl;
	
	public GameObject	roadspawn;
	public GUITexture	jewel;
	public GUITexture	scorE;
	public GUITexture	mul;
	public GameObject	scoot;

	public void Start () {
	
	
	
	
	
	}


	public void OnEnable(){
	
			jewel.gameObject.active 	= false;
			scorE.gameObject.active 	= false;
			mul.gameObject.active 		= false;
			scoot.SetActive(false);
	}
	
	
	public IEnumerator off(){
	
		jewel.gameObject.active 	= true;
		scorE.gameObject.active 	= true;
		mul.gameObject.active 		= true;
		yield return new WaitForSeconds(0.5f);
		gameObject.SetActive(false);
	
	}
}
