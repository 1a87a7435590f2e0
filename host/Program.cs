// The start: does Unity's part for the app's scripts.
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		Engine.Step();
	}
}
