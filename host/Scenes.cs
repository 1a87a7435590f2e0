using System;
using System.Reflection;
using UnityEngine;
using Vuforia;

/// <summary>
/// Builds the app's two scenes in code, as Unity's scene files would hold them. No art: objects
/// and clips have names only.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// Each team, in the order of markers: its handler, the classic script and the New script.
	/// </summary>
	public static readonly Type[][] teams =
	{
		new[] { typeof(DefaultTrackableEventHandler), typeof(PinkPanther), typeof(PinkPantherNew) },
		new[] { typeof(DefaultTrackableEventHandler1), typeof(TelguTitans), typeof(Telgutitansnew) },
		new[] { typeof(DefaultTrackableEventHandler2), typeof(UMumba), typeof(mumbaiNew) },
		new[] { typeof(DefaultTrackableEventHandler3), typeof(BenguluruBulls), typeof(BengluruBullsNew) },
		new[] { typeof(DefaultTrackableEventHandler4), typeof(BengalWarrior), typeof(BengalWarriorNew) },
		new[] { typeof(DefaultTrackableEventHandler5), typeof(PuneriPaltan), typeof(PuneriPaltanNew) },
		new[] { typeof(DefaultTrackableEventHandler6), typeof(patna), typeof(patnaPirateNew) },
		new[] { typeof(DefaultTrackableEventHandler7), typeof(delhi), typeof(DelhiDabangNew) },
	};

	/// <summary>
	/// The marker names, which the show and hide commands take.
	/// </summary>
	public static readonly string[] markers = { "PinkPanther", "TelguTitans", "UMumba", "BengluruBulls", "BengalWarrior", "PuneriPaltan", "Patna", "Delhi" };

	/// <summary>
	/// Starts the app at the splash on a 640x960 screen.
	/// </summary>
	public static void Launch()
	{
		Screen.width = 640;
		Screen.height = 960;
		Engine.Launch(Build, 0);
	}

	static void Build(int level)
	{
		if (level == 0)
		{
			GameObject splash = new GameObject("Splash");
			SplashKabbadi script = splash.AddComponent<SplashKabbadi>();
			script.Splash_Obj = splash;
			script.camera_ = new GameObject("Camera").AddComponent<Camera>();
			return;
		}
		GameObject camera = new GameObject("ARCamera");
		camera.AddComponent<BackgroundPlaneBehaviour>();
		camera.AddComponent<CloudRecoBehaviour>();
		GameObject gui = new GameObject("GUI");
		gui.AddComponent<SoundScript>();
		gui.AddComponent<CloseElmedex>();
		gui.AddComponent<infoReplay>();
		for (int i = 0; i < teams.Length; i++)
		{
			GameObject marker = new GameObject(markers[i]);
			marker.AddComponent<CylinderTargetBehaviour>();
			marker.AddComponent(teams[i][0]);
			Wire(teams[i][1]);
			Wire(teams[i][2]);
		}
	}

	/// <summary>
	/// Puts the script on its own object with an AudioSource, and gives each public GameObject
	/// field a hidden placeholder (models, Kabbdi_*, with an Animation) and each AudioClip a name.
	/// </summary>
	static void Wire(Type type)
	{
		GameObject owner = new GameObject(type.Name);
		owner.AddComponent<AudioSource>();
		Component script = owner.AddComponent(type);
		foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
		{
			string name = type.Name + "." + field.Name;
			if (field.FieldType == typeof(AudioClip))
				field.SetValue(script, new AudioClip { name = name });
			if (field.FieldType != typeof(GameObject))
				continue;
			GameObject placeholder = new GameObject(name);
			if (field.Name.StartsWith("Kabbdi_"))
				placeholder.AddComponent<Animation>();
			placeholder.SetActive(false);
			field.SetValue(script, placeholder);
		}
	}
}
