/*
 * Turns off its own game object when inactive is called.
 */
using System;
using UnityEngine;


[Serializable]
public class readyinactive : MonoBehaviour {


	public void inactive ()
		{
		
			gameObject.SetActive(false);
		
		}
}
