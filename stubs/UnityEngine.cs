// Stands in for the Unity engine: the members that the scripts call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject
	{
		internal List<Component> components = new ();
		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public T GetComponent<T> () where T : Component { return gameObject.components.OfType<T> ().FirstOrDefault (); }
	}

	public class MonoBehaviour : Component {}
	public class Light : Component { public float intensity; }
	public static class Time { public static float deltaTime; }
	public static class Input { public static bool anyKeyDown; }

	public static class Mathf
	{
		public const float PI = System.MathF.PI;
		public static float Sin (float f) { return System.MathF.Sin (f); }
	}

	public static class Random
	{
		public static float Range (float min, float max) { return min + System.Random.Shared.NextSingle () * (max - min); }
	}

	public static class Application
	{
		public static string loadedLevelName;
		/// <summary>
		/// This stub only stores the name; Unity would load the named level.
		/// </summary>
		public static void LoadLevel (string name) { loadedLevelName = name; }
	}
}
