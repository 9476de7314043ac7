/*
 * The destroy coroutine hides the shadow object at once, then hides this object one frame later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public class hide : MonoBehaviour {

	public GameObject shadow;
	
	public void Start () {
	
	
	}

	public void Update () {
	
	}
	
		public IEnumerator destroy (){
	
		shadow.SetActive(false);
		
		yield return null;
		
		gameObject.SetActive(false);
		
	}
}
