/*
 * Runs a splash sequence on this object's GUITexture, then loads the TheGame scene. While fadein
 * is true, alpha rises each frame, clamped to 0–1. The first such frame starts loadgame, which
 * after two seconds switches to fading out through fadevar. The first fade-out frame starts
 * fadegame. That coroutine waits two seconds, stops the fade, then shows balleballe, ride and
 * loading half a second apart. After one more second it loads the scene. The sh flag makes sure
 * each coroutine is started once per phase.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public class load : MonoBehaviour {

	public bool sh;
	
	public float time;
	
	public bool fadevar;
	public bool fadein =true;
	
	public GUITexture	balleballe;
	public GUITexture	ride;
	public GUITexture	loading;
	
	
	public void Start () {
	
	
	}

	public void Update () {
	
	
		bool t = true;

		//////////fade in and out/////
	
	if(fadein)
	{
	Color color = guiTexture.color;
	color.a =Mathf.Clamp(guiTexture.color.a+Time.deltaTime,0,1f);
	guiTexture.color = color;
	// sh starts false, so only the first fade-in frame starts loadgame.
	if(!sh)
			{
			StartCoroutine(loadgame());
			sh =true;
			}
	}
	
	else if (fadevar)
	
		{
		Color color = guiTexture.color;
		color.a =Mathf.Clamp(guiTexture.color.a-Time.deltaTime,0,1f);
		guiTexture.color = color;
		
			// sh was set true during fade-in; clearing it here keeps fadegame from being started
			// again on later frames.
			if (sh ==t)
			{
			StartCoroutine(fadegame());
			sh =false;
			}
		}
	}
	
	
	public IEnumerator loadgame()
    {
      yield return new WaitForSeconds(2);
      fadevar =true;
      fadein =false;
    }
    
    public IEnumerator fadegame()
 	{
 	yield return new WaitForSeconds(2);
	fadevar = false;
	
	balleballe.active = true;
	yield return new WaitForSeconds(0.5f);
	ride.active = true;
	yield return new WaitForSeconds(0.5f);
	loading.active = true;
	yield return new WaitForSeconds(1);
	
	// The scene loads about six scaled seconds after the first Update: 2 + 2 + 0.5 + 0.5 + 1.
	Application.LoadLevel("TheGame");
	
	}
}
