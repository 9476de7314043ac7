// Stand-in for the Unity 4 components the scripts drive (Animation, Animator, audio, Camera,
// Light, Renderer, Material, textures): they keep their state, play no sound and draw nothing.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AnimationState
	{
		public string name;
		public bool enabled;
		/// <summary>
		/// length defaults to 1 second, where Unity takes it from the clip.
		/// </summary>
		public float weight, time, length = 1;
		public float normalizedTime { get => time / length; set => time = value * length; }
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		AnimationState playing;
		public string clip = "default";
		public bool playAutomatically;
		// The host hears here when a clip ends, to fire the clip's animation events.
		public static event System.Action<Animation, string> Ended;

		public AnimationState this[string name]
		{
			get
			{
				if (!states.TryGetValue(name, out var s)) states[name] = s = new AnimationState { name = name };
				return s;
			}
		}
		public bool isPlaying => playing != null;
		public bool Play() => Play(clip);
		/// <summary>
		/// Any name plays and true is always returned; Unity returns false when no such clip
		/// exists.
		/// </summary>
		public bool Play(string name)
		{
			playing = this[name];
			playing.time = 0;
			playing.enabled = true;
			return true;
		}
		public void Sample() { }

		internal void Advance(float dt)
		{
			if (playing == null || !enabled) return;
			playing.time += dt;
			if (playing.time < playing.length) return;
			var ended = playing;
			playing.time = playing.length;
			playing.enabled = false;
			playing = null;
			Ended?.Invoke(this, ended.name);
		}
	}

	public struct AnimatorStateInfo
	{
		public int nameHash;
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
		int state;
		public static int StringToHash(string name)
		{
			unchecked
			{
				int h = (int)2166136261;
				foreach (char c in name) h = (h ^ c) * 16777619;
				return h;
			}
		}
		public void Play(string stateName) { state = StringToHash(stateName); }
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) => new AnimatorStateInfo { nameHash = state };
		public void SetInteger(string name, int value) { parameters[name] = value; }
		public int GetInteger(string name) => parameters.TryGetValue(name, out var v) ? (int)v : 0;
		public void SetBool(string name, bool value) { parameters[name] = value; }
		public bool GetBool(string name) => parameters.TryGetValue(name, out var v) && (bool)v;
		public void SetFloat(string name, float value) { parameters[name] = value; }
		public float GetFloat(string name) => parameters.TryGetValue(name, out var v) ? (float)v : 0;
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1, pitch = 1;
		public bool loop, playOnAwake = true;
		public bool isPlaying { get; private set; }
		/// <summary>
		/// Stays true until Stop, even for an unlooped clip, where Unity's isPlaying turns false
		/// when the clip ends.
		/// </summary>
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60;
		public static Camera main
		{
			get
			{
				foreach (var go in Engine.All()) if (go.tag == "MainCamera" && go.GetComponent<Camera>() is Camera c && c.enabled) return c;
				return null;
			}
		}
		public Ray ScreenPointToRay(Vector3 p)
		{
			float tan = Mathf.Sin(fieldOfView * Mathf.Deg2Rad / 2) / (float)System.Math.Cos(fieldOfView * Mathf.Deg2Rad / 2);
			float x = (2 * p.x / Screen.width - 1) * tan * Screen.width / Screen.height, y = (2 * p.y / Screen.height - 1) * tan;
			return new Ray(transform.position, transform.forward + transform.right * x + transform.up * y);
		}
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }

	public class TextAsset : Object { }

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		/// <summary>
		/// propertyName is ignored and mainTexture is always set, where Unity sets the named
		/// property.
		/// </summary>
		public void SetTexture(string propertyName, Texture texture) { mainTexture = texture; }
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}
}
