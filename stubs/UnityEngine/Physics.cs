// Stand-in for the Unity 4 physics the game scripts use: box colliders, raycasts against them,
// trigger messages (sent by Engine) and a CharacterController that moves its transform.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool isTrigger;
		public bool enabled = true;
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;

		// The eight corners in the world; 1, 2 and 4 lie along the box's x, y and z edges from 0.
		internal Vector3[] Corners()
		{
			var corners = new Vector3[8];
			for (int i = 0; i < 8; i++)
				corners[i] = transform.TransformPoint(center + Vector3.Scale(size * 0.5f, new Vector3((i & 1) == 0 ? -1 : 1, (i & 2) == 0 ? -1 : 1, (i & 4) == 0 ? -1 : 1)));
			return corners;
		}

		// Two turned boxes overlap unless an edge of either, or the cross of an edge of each, parts them.
		internal static bool Overlap(Vector3[] a, Vector3[] b)
		{
			var axes = new System.Collections.Generic.List<Vector3> { a[1] - a[0], a[2] - a[0], a[4] - a[0], b[1] - b[0], b[2] - b[0], b[4] - b[0] };
			for (int i = 0; i < 3; i++) for (int j = 3; j < 6; j++) axes.Add(Vector3.Cross(axes[i], axes[j]));
			foreach (var axis in axes)
			{
				float aMin = float.MaxValue, aMax = float.MinValue, bMin = float.MaxValue, bMax = float.MinValue;
				foreach (var p in a) { float d = Vector3.Dot(p, axis); aMin = System.Math.Min(aMin, d); aMax = System.Math.Max(aMax, d); }
				foreach (var p in b) { float d = Vector3.Dot(p, axis); bMin = System.Math.Min(bMin, d); bMax = System.Math.Max(bMax, d); }
				if (aMax < bMin || bMax < aMin) return false;
			}
			return true;
		}

		// Distance along a unit ray to this box, or -1.
		internal float Hit(Vector3 origin, Vector3 direction)
		{
			var inv = Quaternion.Inverse(transform.rotation);
			var s = transform.lossyScale;
			var o = inv * (origin - transform.position);
			var d = inv * direction;
			o = new Vector3(o.x / s.x, o.y / s.y, o.z / s.z) - center;
			d = new Vector3(d.x / s.x, d.y / s.y, d.z / s.z);
			float near = float.MinValue, far = float.MaxValue;
			float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, hs = { size.x / 2, size.y / 2, size.z / 2 };
			for (int i = 0; i < 3; i++)
			{
				if (System.Math.Abs(ds[i]) < 1e-9f) { if (os[i] < -hs[i] || os[i] > hs[i]) return -1; continue; }
				float t1 = (-hs[i] - os[i]) / ds[i], t2 = (hs[i] - os[i]) / ds[i];
				near = System.Math.Max(near, System.Math.Min(t1, t2));
				far = System.Math.Min(far, System.Math.Max(t1, t2));
			}
			if (near > far || far < 0) return -1;
			return System.Math.Max(near, 0);
		}
	}

	public class Rigidbody : Component { }

	public class CharacterController : Component
	{
		public void Move(Vector3 motion) { transform.position = transform.position + motion; }
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
		public float distance;
		public Transform transform => collider != null ? collider.transform : null;
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hit) => Raycast(ray.origin, ray.direction, out hit, float.MaxValue, ~0);

		// The nearest box on the ray within `distance`, among the layers in `layerMask`.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance, int layerMask)
		{
			hit = default;
			direction = direction.normalized;
			float best = distance;
			foreach (var go in Engine.All())
			{
				if ((layerMask & (1 << go.layer)) == 0) continue;
				foreach (var c in go.components)
				{
					if (!(c is BoxCollider box) || !box.enabled) continue;
					float t = box.Hit(origin, direction);
					if (t < 0 || t > best) continue;
					best = t;
					hit = new RaycastHit { collider = box, point = origin + direction * t, distance = t };
				}
			}
			return hit.collider != null;
		}
	}
}
