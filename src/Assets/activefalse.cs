/*
 * Turns off its own game object whenever deactivate is called.
 */
using System;
using UnityEngine;


[Serializable]
public class activefalse : MonoBehaviour {


	public void deactivate ()
		{
		
			gameObject.SetActive(false);
		
		}

}
