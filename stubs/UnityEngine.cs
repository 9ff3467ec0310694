// Stand-in for the Unity engine, which can't run here: only the members that the scripts, the
// example and the tests call. Objects live in memory and do nothing until the engine's part sends
// them Awake, Start and Update; no rendering, physics or scene files.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject;

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Light : Component
	{
		public float intensity = 1f;
	}

	public class GameObject
	{
		// The objects of the loaded scene; loading another scene drops them.
		internal static readonly List<GameObject> live = new List<GameObject>();

		readonly List<Component> components = new List<Component>();

		public string name;

		public bool activeSelf { get; private set; } = true;

		public GameObject (string name)
		{
			this.name = name;
			live.Add(this);
		}

		public static GameObject Find (string name)
		{
			return live.Find(o => o.name == name);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			return (T)components.Find(c => c is T);
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		/// <summary>
		/// Calls the method of that name, public or private and without parameters, on each
		/// component of this object that has one.
		/// </summary>
		public void SendMessage (string methodName)
		{
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName,
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				method?.Invoke(component, null);
			}
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color yellow { get { return new Color(1f, 1f, 0f, 1f); } }
		public static Color green { get { return new Color(0f, 1f, 0f, 1f); } }
		public static Color blue { get { return new Color(0f, 0f, 1f, 1f); } }
	}

	/// <summary>Saved ints, kept in memory for the life of the process.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key)
		{
			return ints.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; } = "";

		/// <summary>Makes the named scene the loaded one; the objects of the one before are gone.</summary>
		public static void LoadLevel (string name)
		{
			GameObject.live.Clear();
			loadedLevelName = name;
		}
	}

	public enum QualityLevel { Fast, Simple, Good, Beautiful }

	public static class QualitySettings
	{
		public static string[] names { get { return Enum.GetNames(typeof(QualityLevel)); } }

		public static QualityLevel currentLevel { get; set; }
	}
}
