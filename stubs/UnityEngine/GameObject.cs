// Stand-in for the Unity engine's GameObject, Component and the components the scripts use, not
// Unity's code: only the members that the scripts, the host and the tests call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// A named object of the loaded scene, holding components; showing or hiding it is logged.
	/// </summary>
	public class GameObject
	{
		public string name;
		public Transform transform = new Transform();
		internal List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public void SetActive(bool value)
		{
			if (value != active)
				Engine.Log(name, value ? "shown" : "hidden");
			active = value;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>
		/// Adds a component; each public GUIStyle left null gets one named after its field, as
		/// Unity's serialisation gives it.
		/// </summary>
		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			foreach (FieldInfo field in type.GetFields().Where(f => f.FieldType == typeof(GUIStyle) && f.GetValue(component) == null))
				field.SetValue(component, new GUIStyle { name = field.Name });
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}
	}

	/// <summary>
	/// A part of a GameObject.
	/// </summary>
	public class Component
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	/// <summary>
	/// Where a GameObject is and how large it is drawn.
	/// </summary>
	public class Transform
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
	}

	public class Camera : Component
	{
		public float orthographicSize;
	}

	public class AudioClip
	{
		public string name;
	}

	/// <summary>
	/// Plays clips; what the user would hear is logged, a line for each change.
	/// </summary>
	public class AudioSource : Component
	{
		bool playing, muted;

		public bool mute
		{
			get { return muted; }
			set
			{
				if (value != muted)
					Engine.Log(gameObject.name, value ? "muted" : "unmuted");
				muted = value;
			}
		}

		public void PlayOneShot(AudioClip clip)
		{
			playing = true;
			Engine.Log(gameObject.name, "plays " + clip.name);
		}

		public void Stop()
		{
			if (playing)
				Engine.Log(gameObject.name, "sound stopped");
			playing = false;
		}
	}

	public enum WrapMode { Default, Once, Loop }

	/// <summary>
	/// Plays a model's clips; what the user would see is logged, a line for each change.
	/// </summary>
	public class Animation : Component
	{
		string playing;
		WrapMode mode;

		public WrapMode wrapMode
		{
			get { return mode; }
			set
			{
				if (value != mode)
					Engine.Log(gameObject.name, "wrapMode " + value);
				mode = value;
			}
		}

		public void Play(string animation)
		{
			playing = animation;
			Engine.Log(gameObject.name, "animation " + animation);
		}

		public void Stop()
		{
			if (playing != null)
				Engine.Log(gameObject.name, "animation stopped");
			playing = null;
		}
	}
}
