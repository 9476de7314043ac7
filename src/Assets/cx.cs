/*
 * Turns off its own game object when destroy is called instead of destroying it.
 */
using System;
using UnityEngine;


[Serializable]
public class cx : MonoBehaviour {

	public void destroy () {
	
	gameObject.SetActive(false);
	
	}
}
