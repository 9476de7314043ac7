/*
 * Each time the object is enabled, it waits one second, then loads the scene named TheGame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public class loadgame : MonoBehaviour {

	
	public void OnEnable(){
	
	StartCoroutine(load());
	}
	
	public IEnumerator load ()
	{
	yield return new WaitForSeconds(1);
	
	Application.LoadLevel("TheGame");
	}
}
