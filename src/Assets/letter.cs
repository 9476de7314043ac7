/*
 * Blinks between two GUITextures about once per second, starting with letr1 on each enable. letr1
 * shows letter2 and sets on to false. letr2 shows letter1 and sets on to true. Each resets time,
 * so Update calls the other method once time passes 1 again.
 */
using System;
using UnityEngine;


[Serializable]
public class letter : MonoBehaviour {

	public GUITexture letter1;
	public GUITexture letter2;
	
	public float	time;
	public bool		on;
	
	public void OnEnable () {
	
	letr1();
	
	}
	
	
	public void Update () {
	
	
		if (time > 1 && on == true)
		
		{
		letr1();
		
		}
		
		else if (time > 1 && on == false)
		
		{letr2();
		}
		
		time += Time.deltaTime;
	
	}
	
	public void letr1()
	{
	
		time = 0;
		letter1.gameObject.active =false;
		letter2.gameObject.active =true;
		on = false;
	
	}
	public void letr2()
	{
	
		time = 0;
		on = true;
		letter2.active =false;
		letter1.active =true;
	}
}
