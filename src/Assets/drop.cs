/*
 * Each time the object is enabled, it waits half a second, sets the score component's dis to 720,
 * and runs that component's scoreboard coroutine to its end. It then hides next, next1 and itself.
 * Start finds both components on the object named UIControlerOB.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public class drop : MonoBehaviour {

	public GameObject 	next;
	public GUITexture 	next1;

	public GUITexture	blackS;
	public GUITexture	blackF;
	
	public UIControler	uicontrol;

	public bool			gd;
	
	public score		scor;


	public void Start () {
			
	uicontrol = GameObject.Find("UIControlerOB").GetComponent<UIControler>();
	scor = GameObject.Find("UIControlerOB").GetComponent<score>();
	
	}


	public void OnEnable() {
			
	
	StartCoroutine(godown());
	}


	public IEnumerator godown ()
	{
	
	// On first activation Start runs after OnEnable, so this delay gives Start time to fill in
	// scor before it is used.
	yield return new WaitForSeconds(0.5f);
	
	scor.dis = 720;
	
	
	
	// Yielding on the nested coroutine holds the hides below until the scoreboard sequence has
	// finished.
	yield return StartCoroutine(scor.scoreboard());
			
	
	next.SetActive(false);
	next1.active = false;
	
	gameObject.active = false;
	
	}	
	
}
