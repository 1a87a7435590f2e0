// Stand-in for the Unity engine's immediate-mode GUI, not Unity's code: it records what is drawn
// and lets a button take this frame's tap.
using System.Globalization;

namespace UnityEngine
{
	/// <summary>
	/// Draws controls into the frame's record; a button fires on a tap inside it.
	/// </summary>
	public static class GUI
	{
		public static void Box(Rect position, string text, GUIStyle style)
		{
			Engine.Draw("Box", position, style);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Engine.Draw("Label", position, style);
		}

		/// <summary>
		/// True when this frame's tap lies inside; the first button hit uses the tap up.
		/// </summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Engine.Draw("Button", position, style);
			if (Engine.tap == null || !position.Contains(Engine.tap.Value))
				return false;
			Engine.tap = null;
			return true;
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			Engine.drawn.Add("ScrollView " + position + " scrolled " + scrollPosition);
			return scrollPosition;
		}

		public static void EndScrollView()
		{
		}
	}

	/// <summary>
	/// How a control looks; here only its name, which the record shows.
	/// </summary>
	public class GUIStyle
	{
		public string name;
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##}, {3:0.##})", x, y, width, height);
		}
	}
}
