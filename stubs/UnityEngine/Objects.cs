// Stand-in for the Unity 4 engine's object model (UnityEngine.Object, GameObject, Component,
// Transform, Behaviour, MonoBehaviour) in the shapes the game scripts use.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		static int ids;
		internal readonly int id = ++ids;
		string objectName;
		public virtual string name { get => objectName; set => objectName = value; }
		/// <summary>
		/// Tests only for a null reference; Unity's bool conversion is also false for a destroyed
		/// object.
		/// </summary>
		public static implicit operator bool(Object o) => !ReferenceEquals(o, null);

		// Copies a GameObject with its children and components; the copies' fields are shallow.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			// Accepts only a GameObject and throws InvalidCastException for a component, which
			// Unity's Instantiate clones along with its GameObject.
			var copy = Clone((GameObject)original, null);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		static GameObject Clone(GameObject source, Transform parent)
		{
			// A root copy keeps the source's name, where Unity appends (Clone) to it.
			var go = new GameObject(source.name) { tag = source.tag, layer = source.layer };
			go.activeSelf = source.activeSelf;
			var t = go.transform;
			t.parent = parent;
			t.localPosition = source.transform.localPosition;
			t.localRotation = source.transform.localRotation;
			t.localScale = source.transform.localScale;
			foreach (var c in source.components)
			{
				if (c is Transform) continue;
				var cc = (Component)c.MemberwiseClone();
				cc.gameObject = go;
				go.components.Add(cc);
			}
			foreach (Transform child in source.transform) Clone(child.gameObject, t);
			if (parent == null && go.activeInHierarchy) Engine.Activated(go);
			return go;
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public int layer;
		public bool activeSelf { get; internal set; } = true;
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Engine.roots.Add(transform);
		}

		public GameObject gameObject => this;
		public Animation animation => GetComponent<Animation>();
		public Camera camera => GetComponent<Camera>();
		public Light light => GetComponent<Light>();
		public Renderer renderer => GetComponent<Renderer>();

		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public bool active { get => activeInHierarchy; set => SetActive(value); }

		public void SetActive(bool value)
		{
			if (activeSelf == value) return;
			bool was = activeInHierarchy;
			activeSelf = value;
			if (!was && activeInHierarchy) Engine.Activated(this);
			else if (was && !activeInHierarchy) Engine.Deactivated(this);
		}

		public Component AddComponent(System.Type type)
		{
			var c = (Component)System.Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour b && activeInHierarchy && !Engine.loading) Engine.Enable(b);
			return c;
		}
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component GetComponent(System.Type type) => components.Find(type.IsInstanceOfType);
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

		public void SendMessage(string message, params object[] args) { foreach (var b in components.ToArray()) if (b is MonoBehaviour m) Engine.Send(m, message, args); }

		// Finds an active object by name, or by a path from a root ("Scooter/Scooter_Dummy").
		public static GameObject Find(string name)
		{
			var parts = name.Split('/', 2);
			foreach (var root in Engine.roots.ToArray())
			{
				if (!root.gameObject.activeSelf) continue;
				if (parts.Length == 2)
				{
					if (root.name != parts[0]) continue;
					var t = root.Find(parts[1]);
					if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
				}
				else
				{
					var found = Search(root, name);
					if (found != null) return found;
				}
			}
			return null;
		}

		static GameObject Search(Transform t, string name)
		{
			if (!t.gameObject.activeSelf) return null;
			if (t.name == name) return t.gameObject;
			foreach (var c in t.children) { var f = Search(c, name); if (f != null) return f; }
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public bool active { get => gameObject.active; set => gameObject.active = value; }
		public Component GetComponent(System.Type type) => gameObject.GetComponent(type);
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Animation animation => GetComponent<Animation>();
		public Camera camera => GetComponent<Camera>();
		public Light light => GetComponent<Light>();
		public Renderer renderer => GetComponent<Renderer>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
	}

	public enum Space { World, Self }

	public class Transform : Component, IEnumerable
	{
		Transform parentT;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get => parentT;
			set
			{
				Vector3 p = position; Quaternion r = rotation; Vector3 s = lossyScale;
				if (parentT != null) parentT.children.Remove(this); else Engine.roots.Remove(this);
				parentT = value;
				if (value != null) value.children.Add(this); else Engine.roots.Add(this);
				position = p; rotation = r;
				Vector3 ps = value != null ? value.lossyScale : Vector3.one;
				localScale = new Vector3(s.x / ps.x, s.y / ps.y, s.z / ps.z);
			}
		}
		public Transform root => parentT == null ? this : parentT.root;
		public Vector3 lossyScale => parentT == null ? localScale : Vector3.Scale(parentT.lossyScale, localScale);

		public Vector3 position
		{
			get => parentT == null ? localPosition : parentT.TransformPoint(localPosition);
			set => localPosition = parentT == null ? value : parentT.InverseTransformPoint(value);
		}
		public Quaternion rotation
		{
			get => parentT == null ? localRotation : parentT.rotation * localRotation;
			set => localRotation = parentT == null ? value : Quaternion.Inverse(parentT.rotation) * value;
		}
		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
		public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
		public Vector3 forward { get => rotation * Vector3.forward; set => rotation = LookAlong(value); }
		public Vector3 right => rotation * Vector3.right;
		public Vector3 up => rotation * Vector3.up;

		static Quaternion LookAlong(Vector3 f)
		{
			f = f.normalized;
			float yaw = (float)System.Math.Atan2(f.x, f.z) * Mathf.Rad2Deg;
			float pitch = (float)-System.Math.Asin(Mathf.Clamp(f.y, -1, 1)) * Mathf.Rad2Deg;
			return Quaternion.Euler(pitch, yaw, 0);
		}

		public Vector3 TransformPoint(Vector3 p) => position + rotation * Vector3.Scale(lossyScale, p);
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 l = Quaternion.Inverse(rotation) * (p - position), s = lossyScale;
			return new Vector3(l.x / s.x, l.y / s.y, l.z / s.z);
		}

		public void Rotate(float x, float y, float z, Space space = Space.Self)
		{
			if (space == Space.Self) localRotation = localRotation * Quaternion.Euler(x, y, z);
			else rotation = Quaternion.Euler(x, y, z) * rotation;
		}
		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			var q = Quaternion.AngleAxis(angle, axis);
			position = point + q * (position - point);
			rotation = q * rotation;
		}
		public void RotateAroundLocal(Vector3 axis, float angle) => localRotation = localRotation * Quaternion.AngleAxis(angle * Mathf.Rad2Deg, axis);

		public Transform Find(string path)
		{
			Transform t = this;
			foreach (var part in path.Split('/'))
			{
				t = t.children.Find(c => c.name == part);
				if (t == null) return null;
			}
			return t;
		}
		public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		public bool enabled
		{
			get => isEnabled;
			set
			{
				if (isEnabled == value) return;
				isEnabled = value;
				if (value && this is MonoBehaviour b && gameObject.activeInHierarchy && !Engine.loading) Engine.Enable(b);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		internal readonly List<Coroutine> coroutines = new List<Coroutine>();

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (!gameObject.activeInHierarchy)
			{
				Debug.Log($"Coroutine couldn't be started because the game object '{name}' is inactive!");
				return null;
			}
			var c = new Coroutine { routine = routine, owner = this };
			coroutines.Add(c);
			Engine.coroutines.Add(c);
			c.Advance();
			return c;
		}
		public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);
		public static void print(object message) => Debug.Log(message);
	}
}
