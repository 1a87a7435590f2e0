using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Launches the app through the host's own scenes, with PlayerPrefs on a temporary file, and runs
/// typed commands, giving back what they printed.
/// </summary>
public sealed class App : IDisposable
{
	readonly string prefs = Path.GetTempFileName();

	public App()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS", prefs);
		Console.SetError(TextWriter.Null);
		Launch();
	}

	/// <summary>
	/// A new launch on the same PlayerPrefs, with the static flags that a new process starts with.
	/// </summary>
	public void Launch()
	{
		infoReplay.afterAni = true;
		infoReplay.animation_Replay = false;
		Capture(Scenes.Launch);
	}

	public string Run(params string[] lines)
	{
		return Capture(() => Array.ForEach(lines, Program.Run));
	}

	public string Screen()
	{
		return Program.Screen();
	}

	/// <summary>
	/// Fails unless each line stands in the output after the one before it.
	/// </summary>
	public static void InOrder(string output, params string[] lines)
	{
		int at = 0;
		foreach (string line in lines)
		{
			at = output.IndexOf(line, at);
			Assert.True(at >= 0, "missing in order: " + line + "\n" + output);
		}
	}

	public void Dispose()
	{
		File.Delete(prefs);
	}

	static string Capture(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}
}
