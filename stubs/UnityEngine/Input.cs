// Stand-in for the Unity engine's input, screen, vectors and application control, not Unity's
// code: the player loop sets this frame's input from the host's commands.
using System.Globalization;

namespace UnityEngine
{
	public static class Input
	{
		public static int touchCount { get { return Engine.touches.Length; } }
		public static Touch[] touches { get { return Engine.touches; } }

		/// <summary>
		/// True for the frame in which the key was pressed.
		/// </summary>
		public static bool GetKeyDown(KeyCode key)
		{
			return Engine.key == key;
		}
	}

	public enum KeyCode { Escape, LeftArrow }

	public enum TouchPhase { Began, Moved }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	/// <summary>
	/// The screen's size in pixels, set by the host.
	/// </summary>
	public static class Screen
	{
		public static int width, height;
	}

	public static class Application
	{
		/// <summary>
		/// The loop drops the current scene's objects at the end of this frame and builds the level.
		/// </summary>
		public static void LoadLevel(int index)
		{
			Engine.LoadLevel(index);
		}

		public static void Quit()
		{
			Engine.quit = true;
			Engine.Log("application", "quit");
		}
	}

	public struct Vector2
	{
		public float x, y;
		public static Vector2 zero { get { return new Vector2(0, 0); } }

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##})", x, y);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}
	}
}
