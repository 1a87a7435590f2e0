// Stand-in for the Unity engine's MonoBehaviour, not Unity's code: messages, Invoke and coroutines
// by method name on the player loop's game time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// A script: the loop calls its Start, Update and OnGUI by name, and its Invokes when due.
	/// </summary>
	public class MonoBehaviour : Component
	{
		internal bool started;
		readonly List<KeyValuePair<string, float>> invokes = new List<KeyValuePair<string, float>>();
		readonly List<KeyValuePair<IEnumerator, float>> coroutines = new List<KeyValuePair<IEnumerator, float>>();

		/// <summary>
		/// Writes to standard error, the player's log.
		/// </summary>
		public static void print(object message)
		{
			Console.Error.WriteLine(message);
		}

		public void Invoke(string methodName, float time)
		{
			invokes.Add(new KeyValuePair<string, float>(methodName, Engine.time + time));
		}

		public void CancelInvoke(string methodName)
		{
			invokes.RemoveAll(i => i.Key == methodName);
		}

		/// <summary>
		/// Runs the coroutine up to its first yield; it goes on when its WaitForSeconds is over.
		/// </summary>
		public void StartCoroutine(string methodName)
		{
			Resume((IEnumerator)Call(methodName));
		}

		internal object Call(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return method == null ? null : method.Invoke(this, null);
		}

		/// <summary>
		/// Calls the Invokes and resumes the coroutines whose time has come, earliest first.
		/// </summary>
		internal void RunDue()
		{
			float now = Engine.time + 0.0001f;
			foreach (KeyValuePair<string, float> due in invokes.FindAll(i => i.Value <= now))
				if (invokes.Remove(due))
					Call(due.Key);
			foreach (KeyValuePair<IEnumerator, float> due in coroutines.FindAll(c => c.Value <= now))
			{
				coroutines.Remove(due);
				Resume(due.Key);
			}
		}

		void Resume(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				coroutines.Add(new KeyValuePair<IEnumerator, float>(routine, Engine.time + (wait == null ? 0 : wait.seconds)));
			}
		}
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
