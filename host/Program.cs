// The start: does Unity's part for the app's scripts. It builds the scenes, runs their frames and
// takes marker, tap and key input as typed commands.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Vuforia;

/// <summary>
/// Reads commands from standard input, one a line, until its end or the app quits.
/// </summary>
public static class Program
{
	public static void Main()
	{
		Scenes.Launch();
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			Run(line);
	}

	/// <summary>
	/// Runs one command: wait runs the frames of its seconds, each input one frame, screen none.
	/// </summary>
	public static void Run(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string command = words.Length == 0 ? "" : words[0];
		float x, y;
		KeyCode key;
		int marker = Array.IndexOf(Scenes.markers, words.Length == 2 ? words[1] : null);
		if (command == "wait" && words.Length == 2 && Number(words[1], out x))
		{
			for (int n = (int)Math.Round(x * 60); n > 0 && !Engine.quit; n--)
				Engine.Step();
			return;
		}
		if ((command == "show" || command == "hide") && marker >= 0)
		{
			TrackableBehaviour trackable = Engine.objects.Where(o => o.name == words[1]).Select(o => o.GetComponent<TrackableBehaviour>()).FirstOrDefault(t => t != null);
			if (trackable == null)
			{
				Console.WriteLine("no marker " + words[1] + " in this scene");
				return;
			}
			trackable.SetStatus(command == "show" ? TrackableBehaviour.Status.TRACKED : TrackableBehaviour.Status.NOT_FOUND);
		}
		else if (command == "tap" && words.Length == 3 && Number(words[1], out x) && Number(words[2], out y))
			Engine.tap = new Vector2(x, y);
		else if (command == "key" && words.Length == 2 && Enum.TryParse(words[1], out key) && Enum.IsDefined(key))
			Engine.key = key;
		else if (command == "drag" && words.Length == 2 && Number(words[1], out y))
			Engine.touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(0, y) } };
		else if (command == "screen" && words.Length == 1)
		{
			Console.WriteLine(Screen());
			return;
		}
		else
		{
			if (command != "")
				Console.WriteLine("unknown command: " + line + " (wait SECONDS, show TEAM, hide TEAM, tap X Y, key Escape|LeftArrow, drag DY, screen; teams: " + string.Join(" ", Scenes.markers) + ")");
			return;
		}
		Engine.Step();
	}

	static bool Number(string word, out float value)
	{
		return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
	}

	/// <summary>
	/// The GUI drawn in the last frame, then the active objects with position and scale.
	/// </summary>
	public static string Screen()
	{
		return string.Join(Environment.NewLine, Engine.drawn.Concat(Engine.objects.Where(o => o.activeSelf).Select(o => "object " + o.name + " at " + o.transform.position + " scale " + o.transform.localScale)));
	}
}
