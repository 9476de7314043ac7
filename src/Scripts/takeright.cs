/*
 * On contact with a collider tagged "frontcollider", the training textures are switched and pause
 * is hidden. Game time is then almost frozen and the "thumbleft" animation on thumbR loops from
 * real time. Start must first capture that animation's state.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class takeright : MonoBehaviour
{
	public GUITexture thumbR;
	public float timeAtLastFrame;
	public float timeAtCurrentFrame;
	public float deltaTime;
	public AnimationState currentState;
	public bool isPlaying;
	public float startTIme;
	public float accumTime;
	public scooterScr scoot;
	public GUITexture training;
	public GUITexture trainingswipeR;
	public GUITexture pause;
	
	
	public virtual void Start()
	{
		currentState = thumbR.animation["thumbleft"];
		currentState.enabled = true;
		currentState.weight = 1;
		currentState.normalizedTime = 0;
		currentState.time = 0;
	}
	
	/// <summary>
	/// Runs as a coroutine, so the time freeze and playback happen one frame after the textures
	/// switch.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider oth)
	{
		if (oth.gameObject.tag == "frontcollider") {
			training.active = false;
			trainingswipeR.active = true;
			thumbR.active = true;
			pause.gameObject.SetActive(false);
			
			yield return null;
			
			// Scaled time nearly stops, so Update advances the animation by real time instead.
			Time.timeScale = 0.000001f;
			thumbR.animation.Play("thumbleft");
			isPlaying = true;
			scoot.Tlorr = 1;
		}
	}
	
	public virtual void  Update()
	{
		timeAtCurrentFrame = Time.realtimeSinceStartup;
		// timeAtLastFrame starts at zero, so the first delta is the whole time since startup.
		deltaTime = timeAtCurrentFrame - timeAtLastFrame;
		timeAtLastFrame = timeAtCurrentFrame;
		
		if (isPlaying)
			AnimationUpdate();
		
	}
	
	public virtual void  AnimationUpdate()
	{
		accumTime += deltaTime;
		// With length 2 and accumTime 1.5, normalizedTime is 0.75. Once accumTime reaches 2 it
		// resets to 0 after being applied, which loops the clip.
		currentState.normalizedTime = accumTime / currentState.length;
		if (!(accumTime < currentState.length))
			accumTime = 0;
	}
	
	public virtual void  Main()
	{
	}
}
