/*
 * Attaches an empty per-frame update to its object and does nothing else.
 */
using System;
using UnityEngine;


[Serializable]
public class audio : MonoBehaviour {

	public void Update () {
	
	}
}
