// Stand-in for the Unity engine's player loop, not Unity's code: it holds the loaded scene's
// objects, runs its frames on game time and keeps this frame's input and the GUI it drew.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Runs the scene's frames, 1/60 s of game time each, as the Unity player would.
	/// </summary>
	public static class Engine
	{
		public static List<GameObject> objects = new List<GameObject>();
		static int frame;
		public static bool quit;
		/// <summary>This frame's input: a tap in GUI pixels, a key pressed, touches.</summary>
		public static Vector2? tap;
		public static KeyCode? key;
		public static Touch[] touches = new Touch[0];
		/// <summary>What OnGUI drew in the last frame, a line a control.</summary>
		public static List<string> drawn = new List<string>();
		static Action<int> buildScene;
		static bool building;
		static int levelToLoad = -1;

		public static float time { get { return frame / 60f; } }

		/// <summary>
		/// Starts a run at the given scene, which builder builds; game time and PlayerPrefs start anew.
		/// </summary>
		public static void Launch(Action<int> builder, int scene)
		{
			buildScene = builder;
			frame = 0;
			quit = false;
			drawn.Clear();
			PlayerPrefs.Reload();
			Load(scene);
		}

		/// <summary>
		/// Runs one frame: Start where due, every Update, due invokes and coroutines, every OnGUI;
		/// then a level asked for is loaded.
		/// </summary>
		public static void Step()
		{
			foreach (MonoBehaviour behaviour in Behaviours().Where(b => !b.started))
			{
				behaviour.started = true;
				behaviour.Call("Start");
			}
			foreach (MonoBehaviour behaviour in Behaviours())
				behaviour.Call("Update");
			foreach (MonoBehaviour behaviour in Behaviours())
				behaviour.RunDue();
			drawn = new List<string>();
			foreach (MonoBehaviour behaviour in Behaviours())
				behaviour.Call("OnGUI");
			tap = null;
			key = null;
			touches = new Touch[0];
			if (levelToLoad >= 0)
				Load(levelToLoad);
			frame++;
		}

		internal static void LoadLevel(int level)
		{
			levelToLoad = level;
		}

		internal static void Draw(string kind, Rect position, GUIStyle style)
		{
			drawn.Add(kind + " " + style.name + " " + position);
		}

		/// <summary>
		/// Writes what the user would see or hear, with the game time and who did it.
		/// </summary>
		internal static void Log(string who, string what)
		{
			if (!building)
				Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "[{0:0.00}] {1}: {2}", time, who, what));
		}

		static void Load(int level)
		{
			levelToLoad = -1;
			objects.Clear();
			building = true;
			buildScene(level);
			building = false;
			Log("scene " + level, "loaded");
		}

		static List<MonoBehaviour> Behaviours()
		{
			return objects.Where(o => o.activeSelf).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		}
	}
}
