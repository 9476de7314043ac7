/*
 * Runs the swipe-up step of a tutorial. When an object tagged frontcollider enters, it hides pause
 * and the training texture and shows the swipe-up hint and the thumb. After one frame it drops the
 * time scale to 0.000001 and hides both vehicles. It then plays thumbjump and sets scoot.Tlorr to
 * 2. With time nearly frozen, Update measures real elapsed time, and AnimationUpdate drives the
 * animation's normalized time directly so the thumb keeps looping.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public class takejump : MonoBehaviour {


	public GUITexture thumbR;
	
	public float timeAtLastFrame = 0.0f; 
	public float timeAtCurrentFrame = 0.0f; 
	public float deltaTime = 0.0f;
	
	public AnimationState currentState;

	public bool isPlaying = false;
	

	public float				startTIme;
	
	public float				accumTime;
	
	public scooterScr			scoot;
	
	public GUITexture			training;
	public GUITexture			trainingswipeU;
	
	public AppleInstantiateFirst	vehicles;
	public GUITexture			pause;
	
	public void Start () {
	
	
	// Start prepares the thumbjump state at full weight and time zero so that later manual
	// normalizedTime writes take effect.
	currentState = thumbR.animation["thumbjump"];
	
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
		trainingswipeU.active = true;				//only true
			
		thumbR.active = true;							//only true

		
		// The one-frame yield means the UI changes happen before time is slowed.
		yield return null;
		
		// At this scale, scaled time barely advances, so ordinary animation playback would look
		// frozen.
		Time.timeScale = 0.000001f;									//slow mo
		
		vehicles.vehi1.SetActive(false);
		vehicles.vehi2.SetActive(false);
		
		
		thumbR.animation.Play("thumbjump");
		
		isPlaying	= true;
		
		scoot.Tlorr = 2;
	
	}
}
	
	public void Update () {
	
	// Time.realtimeSinceStartup ignores timeScale, so deltaTime here is true wall-clock time per
	// frame. It is refreshed every frame, even before playback starts, so the first playing frame
	// does not add a large jump.
	timeAtCurrentFrame = Time.realtimeSinceStartup; 
	deltaTime = timeAtCurrentFrame - timeAtLastFrame; 
	timeAtLastFrame = timeAtCurrentFrame;
	
	if(isPlaying == true)
	AnimationUpdate();
	
	}
	
	public void AnimationUpdate () { 
	
		accumTime += deltaTime;
		
		// Loops by wrapping accumTime. For example, with a 1.5 s clip, accumTime 0.75 gives
		// normalizedTime 0.5. Once accumTime reaches 1.5, it resets to 0.
		currentState.normalizedTime = accumTime/currentState.length;
		
		if(accumTime >= currentState.length)
		
		accumTime = 0;
	}
}
