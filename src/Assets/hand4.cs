/*
 * Every frame starts a new coroutine that waits 0.4 seconds, then shows next and hides this
 * object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public class hand4 : MonoBehaviour {

	public GameObject next;
	
	public void Start () {
	
	
	}

	public void Update () {
			
	StartCoroutine(godown());
	
	}
	
	public IEnumerator godown ()
	
	{
	
	yield return new WaitForSeconds(0.4f);
	
	next.active = true;
	// Deactivating the object stops every coroutine still waiting on it, so next is switched on
	// once.
	gameObject.active = false;
	
	}
	
}
