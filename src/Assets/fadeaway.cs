/*
 * Fades this object's GUITexture out once fad is set to true. Enabling resets it to opaque and
 * clears the timer. While fad is true, each frame lowers alpha by the frame time and adds that
 * time to t.
 */
using System;
using UnityEngine;


[Serializable]
public class fadeaway : MonoBehaviour {

	public bool		fad;
	public float	t;

	public void OnEnable(){
	
		fad=false;
		Color color = GetComponent<GUITexture>().color;
		color.a =1;
		GetComponent<GUITexture>().color = color;
		t=0;
	}
	
	public void Update () {
	
		bool fade = true; 
	
		if(fad==fade){
		
		Color color = GetComponent<GUITexture>().color;
		color.a = GetComponent<GUITexture>().color.a - Time.deltaTime;
		GetComponent<GUITexture>().color = color;
		
		
		
		t +=Time.deltaTime;
		
		
		// Alpha falls from 1 to 0 after about one second, but the object is only turned off once t
		// passes two seconds.
		if(t>2)
		
		gameObject.SetActive(false);
	
		}
		
	}
}
