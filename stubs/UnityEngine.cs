// Stand-in for the Unity engine (namespaces UnityEngine and UnityEngine.UI): only the members the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour {

		static readonly List<MonoBehaviour> notStarted = new List<MonoBehaviour>();
		public GameObject gameObject { get; private set; }
		public Transform transform { get { return gameObject.transform; } }

		internal static T Add<T>(GameObject owner) where T : MonoBehaviour, new()
		{
			T component = new T { gameObject = owner };
			notStarted.Add(component);
			return component;
		}
		// Unity's first frame after components enter the scene: Start once for each, in the order they were added.
		public static void CallStart()
		{
			foreach (MonoBehaviour component in notStarted.ToArray())
			{
				MethodInfo start = component.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (start != null)
				{
					start.Invoke(component, null);
				}
			}
			notStarted.Clear();
		}
		public static void print(object message)
		{
			Debug.Log(message);
		}
		// Runs the routine through at once: each yield stands for a frame that passes.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
			}
			return new Coroutine();
		}
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = new GameObject(original.name);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
		// The stand-in never unloads a scene, so every object stays.
		public static void DontDestroyOnLoad(GameObject target)
		{
		}
	}
	public class Coroutine {
	}
	public class GameObject {

		public string name;
		public bool activeSelf { get; private set; }
		public Transform transform = new Transform();
		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
		}
		public void SetActive(bool value)
		{
			activeSelf = value;
		}
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			return MonoBehaviour.Add<T>(this);
		}
	}
	public class Transform {

		public Vector3 position;
		public Quaternion rotation;
	}
	public struct Vector3 {
	}
	public struct Quaternion {
	}
	// Kept in memory for the run.
	public static class PlayerPrefs {

		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}
		public static int GetInt(string key)
		{
			object value;
			return values.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}
		public static void SetFloat(string key, float value)
		{
			values[key] = value;
		}
		public static float GetFloat(string key)
		{
			object value;
			return values.TryGetValue(key, out value) && value is float ? (float)value : 0f;
		}
	}
	public static class Debug {

		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
	public enum RuntimePlatform {
		OSXPlayer,
		IPhonePlayer,
		Android
	}
	public static class Application {

		// The game's target; a test may set another.
		public static RuntimePlatform platform = RuntimePlatform.Android;
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL: " + url);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour {

		public string text;
	}
}
