// Stand-in for the Unity engine's PlayerPrefs, not Unity's code: the values are kept in a file, so
// a later launch sees what an earlier one saved.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Saved settings, a line "key TAB value" each, in the file PLAYERPREFS names, else in the
	/// user's home.
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, string> values;

		static string path
		{
			get { return Environment.GetEnvironmentVariable("PLAYERPREFS") ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".kabaddi-playerprefs"); }
		}

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
					values = File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split('\t', 2)).ToDictionary(p => p[0], p => p[1]) : new Dictionary<string, string>();
				return values;
			}
		}

		/// <summary>
		/// Forgets what was not saved: the next read is from the file, as in a new launch.
		/// </summary>
		internal static void Reload()
		{
			values = null;
		}

		public static int GetInt(string key, int defaultValue = 0)
		{
			string value;
			int number;
			return Values.TryGetValue(key, out value) && int.TryParse(value, out number) ? number : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value.ToString();
		}

		public static string GetString(string key)
		{
			string value;
			return Values.TryGetValue(key, out value) ? value : "";
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value;
		}

		public static void Save()
		{
			File.WriteAllLines(path, Values.Select(p => p.Key + "\t" + p.Value));
		}
	}
}
