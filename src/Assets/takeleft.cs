/*
 * Runs the swipe-left step of a tutorial. It uses the same real-time animation loop as takejump,
 * but plays thumbright, shows the swipe-left hint, leaves the vehicles visible and sets
 * scoot.Tlorr to 0. On contact with a frontcollider-tagged object it hides pause and training and
 * shows the hint and thumb. After one frame it nearly freezes time and starts the loop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public class takeleft : MonoBehaviour {

	public GUITexture thumbR;
	
	public float timeAtLastFrame = 0.0f; 
	public float timeAtCurrentFrame = 0.0f; 
	public float deltaTime = 0.0f;
	
	public AnimationState currentState;

	public bool isPlaying = false;
	

	
	public float		startTIme;
	
	public float		accumTime;
	
	public scooterScr	scoot;
	
	public GUITexture	training;
	public GUITexture	trainingswipeL;
	public GUITexture	pause;
	

	public void Start () {
	
	
	// Sets up the thumbright state at full weight and zero time so it can be scrubbed by hand
	// through normalizedTime.
	currentState = thumbR.animation["thumbright"];
	
	currentState.enabled = true;
	currentState.weight =  1;
	currentState.normalizedTime = 0;
	currentState.time = 0;
	}
	
	public IEnumerator OnTriggerEnter (Collider oth) {
	
	if(oth.gameObject.tag == "frontcollider")
	{	
	
		pause.gameObject.SetActive(false);
		
		training.active = false;	
		trainingswipeL.active = true;				//only true
		
		thumbR.active = true;							//only true
									
		yield return null;
		
		// From here the game barely moves. Only the manual loop in AnimationUpdate keeps the thumb
		// animating.
		Time.timeScale = 0.000001f;									//slow mo
		
		thumbR.animation.Play("thumbright");
		
		isPlaying	= true;
		
		scoot.Tlorr = 0;
			
	}
}
	public void Update () {
	
	// Measures frame time from realtimeSinceStartup, which timeScale does not affect. It updates
	// every frame so the first playing frame adds only one frame's time.
	timeAtCurrentFrame = Time.realtimeSinceStartup; 
	deltaTime = timeAtCurrentFrame - timeAtLastFrame; 
	timeAtLastFrame = timeAtCurrentFrame;
	
	if(isPlaying == true)
	AnimationUpdate();
	
	}
	
	public void AnimationUpdate () { 
	
		accumTime += deltaTime;
		
		// Maps elapsed real time onto the clip. For example, 0.5 s into a 2 s clip gives
		// normalizedTime 0.25. Reaching 2 s resets accumTime to 0.
		currentState.normalizedTime = accumTime/currentState.length;
		
		if(accumTime >= currentState.length)
		
		accumTime = 0;
	
	}
}
