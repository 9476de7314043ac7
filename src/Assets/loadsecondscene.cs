/*
 * Start runs as a coroutine. After one second it asks Unity to load TheGame. On the next frame it
 * hides company, and on the frame after that it hides this object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public class loadsecondscene : MonoBehaviour {

	public GUITexture	company;


	public IEnumerator Start () {
	
	yield return new WaitForSeconds(1);
	
	Application.LoadLevel("TheGame");
	
	
	yield return null;
	
	company.active = false;
	yield return null;
	
	gameObject.SetActive(false);
	
	}

	public void Update () {
	
	}
}
