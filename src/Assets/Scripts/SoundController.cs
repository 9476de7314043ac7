/*
 * Central audio player: Awake adds one AudioSource per effect clip to this object, and other
 * scripts trigger effects through its one-line play methods. Update keeps a background playlist
 * going and fades music out while stop or stopM is set. It also fades the rocket sound while rstop
 * is set, raises the point sound's pitch during rapid scoring and plays the crash sound once per
 * hit. Fades lower a volume by a third of the frame time each frame and stop the source at zero;
 * the tunnel loop is faded by the ControlSound coroutine instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class SoundController : MonoBehaviour
{
	public scooterScr scooter;

	public fruitcollection fruitco;

	public AudioClip K;

	public float KVolume;

	public AudioClip E;

	public float EVolume;

	public AudioClip M;

	public float MVolume;

	public AudioClip Ma;

	public float MaVolume;

	public AudioClip W;

	public float WVolume;

	public AudioClip T;

	public float TVolume;

	public AudioClip Ex;

	public float ExVolume;

	public AudioClip Ka;

	public float KaVolume;

	public AudioClip Ra;

	public float RaVolume;

	public AudioClip Ro;

	public float RoVolume;

	public AudioClip Re;

	public float ReVolume;

	public collision collide;

	public bool play;

	public AudioClip tunnelSound;

	public float tunnelVolume;

	public AudioClip crashLowSpeedSound;

	public float crashLowVolume;

	public AudioClip BackgroundMusic;

	public float BackgroundMusicVolume;

	public AudioClip BackgroundMusicA;

	public float BackgroundMusicAVolume;

	public AudioClip BackgroundMusicM;

	public float BackgroundMusicMVolume;

	private AudioSource KAudio;

	private AudioSource EAudio;

	private AudioSource MAudio;

	private AudioSource MaAudio;

	private AudioSource WAudio;

	private AudioSource KaAudio;

	private AudioSource ExAudio;

	private AudioSource TAudio;

	private AudioSource RaAudio;

	private AudioSource ReAudio;

	public AudioSource RoAudio;

	private AudioSource pointAudio;

	private AudioSource tunnelAudio;

	private AudioSource scooterAudio;

	private AudioSource crash;

	public AudioSource backgroundMusic;

	public AudioSource backgroundMusicM;

	/// <summary>
	/// Playlist read by Update with index i cycling from 0 to 4, so it needs at least five entries.
	/// </summary>
	public AudioClip[] backgroundmusics;

	private float scooterMaxSpeed;

	private float idlePitch;

	private float startPitch;

	private float lowPitch;

	private float medPitch;

	private float highPitchFirst;

	private float highPitchSecond;

	private float highPitchThird;

	private float highPitchFourth;

	private float shiftPitch;

	public bool sound;

	private float prevPitchFactor;

	public float time;

	public AudioClip start;

	public bool soundb;

	public bool soundc;

	public AudioClip pointsound;

	/// <summary>
	/// Number of scoring events already answered with the point sound. Update catches up with
	/// fruitco.scoren one point per frame, and reset sets it back to 0.
	/// </summary>
	public int point;

	public float pitchFactor;

	public bool crasht;

	/// <summary>
	/// Seconds between the last two points; a value over 1 resets the point pitch.
	/// </summary>
	public float timediff;

	public float prevtime;

	/// <summary>
	/// While set, Update fades the playlist music down and does not start the next track; bmStart
	/// clears it.
	/// </summary>
	public bool stop;

	public bool stopM;

	public bool rstop;

	public int i;

	public AudioClip[] diesounds;

	public AudioSource dieaudio;

	public SoundController()
	{
		this.KVolume = 1F;
		this.EVolume = 1F;
		this.MVolume = 1F;
		this.MaVolume = 1F;
		this.WVolume = 1F;
		this.TVolume = 1F;
		this.ExVolume = 1F;
		this.KaVolume = 1F;
		this.RaVolume = 1F;
		this.RoVolume = 1F;
		this.ReVolume = 1F;
		this.tunnelVolume = 0.2F;
		this.crashLowVolume = 1F;
		this.BackgroundMusicVolume = 0.3F;
		this.BackgroundMusicAVolume = 0.5F;
		this.BackgroundMusicMVolume = 0.2F;
		this.scooterMaxSpeed = 55F;
		this.idlePitch = 0.7F;
		this.startPitch = 0.85F;
		this.lowPitch = 1.17F;
		this.medPitch = 1.25F;
		this.highPitchFirst = 1.65F;
		this.highPitchSecond = 1.76F;
		this.highPitchThird = 1.8F;
		this.highPitchFourth = 1.86F;
		this.shiftPitch = 1.44F;
	}

	public virtual void Awake()
	{
		this.KVolume *= 1;
		// Every AudioSource is added here, so the play methods work only after Awake has run.
		this.pointAudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.pointAudio.clip = this.pointsound;
		this.pointAudio.volume = 30;
		this.crash = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.crash.clip = this.crashLowSpeedSound;
		this.crash.volume = 30;
		this.KAudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.KAudio.clip = this.K;
		this.KAudio.volume = 0.7F;
		this.KaAudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.KaAudio.clip = this.Ka;
		this.KaAudio.volume = 0.7F;
		this.ExAudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.ExAudio.clip = this.Ex;
		this.ExAudio.volume = 0.7F;
		this.TAudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.TAudio.clip = this.T;
		this.TAudio.volume = 0.7F;
		this.RaAudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.RaAudio.clip = this.Ra;
		this.RaAudio.volume = 0.7F;
		this.RoAudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.RoAudio.clip = this.Ro;
		this.RoAudio.volume = 0.3F;
		this.ReAudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.ReAudio.clip = this.Re;
		this.ReAudio.volume = 1;
		this.WAudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.WAudio.clip = this.W;
		this.WAudio.volume = 0.7F;
		this.MAudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.MAudio.clip = this.M;
		this.MAudio.volume = 0.7F;
		this.MaAudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.MaAudio.clip = this.Ma;
		this.MaAudio.volume = 0.7F;
		this.EAudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.EAudio.clip = this.E;
		this.EAudio.volume = 0.7F;
		this.tunnelAudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		// Looping, but not started here; ControlSound starts it and fades it.
		this.tunnelAudio.loop = true;
		this.tunnelAudio.clip = this.tunnelSound;
		this.tunnelAudio.volume = this.tunnelVolume;
		this.scooterAudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.scooterAudio.loop = false;
		this.scooterAudio.playOnAwake = false;
		this.scooterAudio.Stop();
		// Non-looping, so Update can detect the end of a track and move on to the next one.
		this.backgroundMusic = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.backgroundMusic.loop = false;
		this.backgroundMusic.clip = this.BackgroundMusic;
		// The second music source loops and starts right away; bmMstop and bmMStart fade it out
		// and restart it.
		this.backgroundMusicM = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.backgroundMusicM.loop = true;
		this.backgroundMusicM.clip = this.BackgroundMusicM;
		this.backgroundMusicM.volume = 0.3F;
		this.backgroundMusicM.Play();
		this.dieaudio = (AudioSource)this.gameObject.AddComponent(typeof(AudioSource));
		this.dieaudio.playOnAwake = true;
	}

	public virtual void FixedUpdate()
	{
	}

	public virtual void Update()
	{
		var ooo = true;
		// The fade checks run before the playlist check, so a stop request is handled in the same
		// frame.
		if (this.stop == ooo)
		{
			this.bmstop();
		}

		if (this.stopM == ooo)
		{
			this.bmMstop();
		}

		if (!this.stop)
		{
			// Advances only while stop is clear, so the fade-out's Stop call does not start the
			// next track. Example: after index 4 plays, i becomes 5 and wraps to 0.
			if (!this.backgroundMusic.isPlaying)
			{
				this.backgroundMusic.clip = this.backgroundmusics[this.i];
				this.i++;
				if (this.i > 4)
				{
					this.i = 0;
				}

				this.backgroundMusic.loop = false;
				this.backgroundMusic.Play();
			}
		}

		if (this.rstop == ooo)
		{
			this.rocketstop();
		}

		// play acts as a 4-second flag: time counts up while it is set, and both are cleared once
		// time passes 4. time is also advanced at the end of Update every frame.
		if (this.play == ooo)
		{
			this.time += Time.deltaTime;
			if (!(this.time <= 4))
			{
				this.play = false;
				this.time = 0;
			}
		}

		// Handles at most one point per frame. Each point raises the pitch by 0.05 and plays, so
		// three quick points play at +0.05, +0.10 and +0.15 above the current pitch.
		if (this.fruitco.scoren > this.point)
		{
			this.timediff = Time.time - this.prevtime;
			this.pointAudio.pitch = this.pointAudio.pitch + 0.05F;
			this.pointAudio.Play();
			this.point++;
			this.prevtime = Time.time;
		}

		// timediff changes only when a point arrives, so a gap over a second resets the pitch to 1
		// right after that point's Play call.
		if (!(this.timediff <= 1))
		{
			this.pointAudio.pitch = 1;
		}

		// soundc becomes true once time passes 3.3 and is never cleared in this class.
		if (!(this.time <= 3.3F))
		{
			if (!this.soundc)
			{
				this.soundc = true;
			}
		}

		// crasht makes the crash sound edge-triggered: it plays once when collide.hit turns true
		// and is armed again when hit goes false.
		if (this.collide.hit == ooo)
		{
			if (!this.crasht)
			{
				this.crash.Play();
				this.crasht = true;
			}
		}
		else if (!this.collide.hit)
		{
			this.crasht = false;
		}

		this.time += Time.deltaTime;
		this.prevPitchFactor = this.pitchFactor;
	}

	/// <summary>
	/// Fades the looping tunnel sound in (play true) or out over fadeTime seconds, one step per
	/// frame. A fade-in starts only when the source is silent, and a fade-out only when it is
	/// playing. Example: with fadeTime 2 and tunnelVolume 0.2, the volume is 0.1 after one second.
	/// A fadeTime of 0 skips the loop, so a fade-in leaves the volume at 0 and a fade-out stops at
	/// once.
	/// </summary>
	public virtual IEnumerator ControlSound(bool play, float fadeTime)
	{
		var timer = 0F;
		if (play)
		{
			if (!this.tunnelAudio.isPlaying)
			{
				this.tunnelAudio.volume = 0;
				this.tunnelAudio.Play();
				while (timer < fadeTime)
				{
					this.tunnelAudio.volume = Mathf.Lerp(0, this.tunnelVolume, (timer / fadeTime));
					timer += Time.deltaTime;
					yield return null;
				}
			}
		}
		else if (!play)
		{
			if (this.tunnelAudio.isPlaying)
			{
				while (timer < fadeTime)
				{
					this.tunnelAudio.volume = Mathf.Lerp(this.tunnelVolume, 0, (timer / fadeTime));
					timer += Time.deltaTime;
					yield return null;
				}

				this.tunnelAudio.Stop();
			}
		}
	}

	public virtual void reset()
	{
		this.point = 0;
	}

	public virtual void jumpsound()
	{
		this.KAudio.Play();
	}

	public virtual void click()
	{
		this.EAudio.Play();
	}

	public virtual void magic()
	{
		this.MAudio.Play();
	}

	public virtual void magnet()
	{
		this.MaAudio.Play();
	}

	public virtual void diePlay()
	{
		this.dieaudio.Play();
	}

	public virtual void whip()
	{
		this.WAudio.Play();
	}

	public virtual void Explod()
	{
		this.ExAudio.Play();
	}

	/// <summary>
	/// Called every frame while stop is set. From 0.3, the volume reaches 0 after 0.9 seconds and
	/// the source is stopped; the clamp keeps the volume at 0 on later calls.
	/// </summary>
	public virtual void bmstop()
	{
		this.BackgroundMusicVolume = Mathf.Clamp(this.BackgroundMusicVolume - (Time.deltaTime / 3), 0, 0.3F);
		this.backgroundMusic.volume = this.BackgroundMusicVolume;
		if (this.BackgroundMusicVolume == 0)
		{
			this.backgroundMusic.Stop();
		}
	}

	/// <summary>
	/// Same fade for the looping music, starting from 0.2 and taking 0.6 seconds. It sets stopM so
	/// the fade continues on the following frames.
	/// </summary>
	public virtual void bmMstop()
	{
		this.BackgroundMusicMVolume = Mathf.Clamp(this.BackgroundMusicMVolume - (Time.deltaTime / 3), 0, 0.2F);
		this.backgroundMusicM.volume = this.BackgroundMusicMVolume;
		if (this.BackgroundMusicMVolume == 0)
		{
			this.backgroundMusicM.Stop();
		}

		this.stopM = true;
	}

	/// <summary>
	/// Coroutine: the clip is set at once, but playback waits one second. During that second stop
	/// stays set and Update holds the volume at 0; afterwards the volume goes back to 0.3 and stop
	/// is cleared.
	/// </summary>
	public virtual IEnumerator bmStart()
	{
		this.backgroundMusic.clip = this.BackgroundMusic;
		yield return new WaitForSeconds(1);
		this.BackgroundMusicVolume = 0.3F;
		this.backgroundMusic.loop = false;
		this.backgroundMusic.volume = this.BackgroundMusicVolume;
		this.backgroundMusic.Play();
		this.stop = false;
	}

	public virtual void bmMStart()
	{
		this.BackgroundMusicMVolume = 0.2F;
		this.backgroundMusicM.volume = this.BackgroundMusicMVolume;
		this.stopM = false;
		this.backgroundMusicM.Play();
	}

	/// <summary>
	/// Silences the playlist music without stopping it, so it stays playing and Update does not
	/// switch tracks; playB restores 0.3.
	/// </summary>
	public virtual void pauseB()
	{
		this.BackgroundMusicVolume = 0;
		this.backgroundMusic.volume = 0;
	}

	public virtual void playB()
	{
		this.BackgroundMusicVolume = 0.3F;
		this.backgroundMusic.volume = 0.3F;
	}

	public virtual void karate()
	{
		this.KaAudio.Play();
	}

	public virtual void Rattle()
	{
		this.RaAudio.Play();
	}

	/// <summary>
	/// Coroutine: clears rstop and sets RoVolume to 0.7 as the starting level for a later
	/// rocketstop fade, then waits one frame before calling Play. RoAudio.volume itself is not
	/// changed here.
	/// </summary>
	public virtual IEnumerator Rocket()
	{
		this.RoVolume = 0.7F;
		this.rstop = false;
		yield return null;
		this.RoAudio.Play();
	}

	/// <summary>
	/// Fades the rocket sound by a third of the frame time per frame; from 0.7 this takes about 2.1
	/// seconds. At 0 it stops the source, clears rstop and sets RoVolume back to 0.3, the volume
	/// given in Awake.
	/// </summary>
	public virtual void rocketstop()
	{
		this.RoVolume = Mathf.Clamp(this.RoVolume - (Time.deltaTime / 3), 0, 1);
		this.RoAudio.volume = this.RoVolume;
		if (this.RoVolume == 0)
		{
			this.RoAudio.Stop();
			this.rstop = false;
			this.RoVolume = 0.3F;
		}
	}

	public virtual void rocketpause()
	{
		this.RoAudio.Stop();
	}

	public virtual void setvolume()
	{
		this.RoAudio.volume = 0.3F;
	}

	public virtual void Rexplod()
	{
		this.ReAudio.Play();
	}

	public virtual void Texplod()
	{
		this.TAudio.Play();
	}
}
