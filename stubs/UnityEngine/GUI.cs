// Stand-in for Unity 4's immediate-mode GUI and GUITexture: nothing is drawn; GUI.Button is true
// when a touch ends inside its rect, GUITexture.HitTest when a point lies inside its screen rect.
namespace UnityEngine
{
	public class GUIStyleState
	{
		public Texture2D background;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
		public int fontSize;
		public bool wordWrap;
	}

	public class GUISkin : Object
	{
		readonly System.Collections.Generic.Dictionary<string, GUIStyle> styles = new System.Collections.Generic.Dictionary<string, GUIStyle>();
		public GUIStyle GetStyle(string name)
		{
			// An unknown name silently gets a new blank style kept in the skin, where Unity logs a
			// warning and returns its error style.
			if (!styles.TryGetValue(name, out var s)) styles[name] = s = new GUIStyle();
			return s;
		}
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);
		public static int depth;
		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		static Vector2 offset;

		public static void DrawTexture(Rect position, Texture image) { }
		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords) { }

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			var a = matrix.MultiplyPoint(new Vector3(position.x + offset.x, position.y + offset.y, 0));
			var b = matrix.MultiplyPoint(new Vector3(position.x + offset.x + position.width, position.y + offset.y + position.height, 0));
			var screen = new Rect(a.x, a.y, b.x - a.x, b.y - a.y);
			foreach (var t in Input.touches)
				if (t.phase == TouchPhase.Ended && screen.Contains(new Vector2(t.position.x, Screen.height - t.position.y))) return true;
			return false;
		}

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			var outer = offset;
			offset = new Vector2(outer.x + clientRect.x, outer.y + clientRect.y);
			try { func(id); } finally { offset = outer; }
			return clientRect;
		}
	}

	public class GUITexture : Behaviour
	{
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;

		public bool HitTest(Vector3 screenPosition)
		{
			if (!enabled || !gameObject.activeInHierarchy) return false;
			var p = transform.position;
			var r = new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
			return r.Contains(screenPosition);
		}
	}
}
