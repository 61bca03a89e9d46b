// Stand-in for the Unity engine (UnityEngine), which can't be had here: the scene's objects and
// components, messages sent by name, Invoke, Debug, PlayerPrefs, level loading and the value types
// that the game's scripts use. Nothing is rendered. Written from this repo's callers only.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;

namespace UnityEngine {
	public class Object {
		public string name;

		public static implicit operator bool(Object o) {
			return !ReferenceEquals(o, null);
		}

		/// <summary>The first object of type T in the scene, or null.</summary>
		public static T FindObjectOfType<T>() where T : Object {
			foreach (GameObject gameObject in GameObject.SceneObjects()) {
				T found = gameObject.GetComponent<T>();
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>Takes a GameObject out of the scene.</summary>
		public static void Destroy(Object o) {
			lock (GameObject.scene)
				GameObject.scene.Remove(o as GameObject);
		}
	}

	public class GameObject : Object {
		internal static readonly List<GameObject> scene = new List<GameObject>();
		private readonly List<Component> components = new List<Component>();

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name) {
			this.name = name;
			lock (scene)
				scene.Add(this);
		}

		internal static GameObject[] SceneObjects() {
			lock (scene)
				return scene.ToArray();
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : class {
			foreach (Component component in components) {
				if (component is T found)
					return found;
			}
			return null;
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		/// <summary>Calls the method of that name on each MonoBehaviour of this object that has one.</summary>
		public void SendMessage(string methodName, object value = null) {
			foreach (Component component in components.ToArray()) {
				MonoBehaviour behaviour = component as MonoBehaviour;
				if (behaviour != null)
					behaviour.Call(methodName, value);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MeshCollider : Behaviour {
	}

	public class MonoBehaviour : Behaviour {
		/// <summary>Calls the named method after that many real seconds.</summary>
		public void Invoke(string methodName, float time) {
			new Thread(() => {
				Thread.Sleep(TimeSpan.FromSeconds(time));
				Call(methodName, null);
			}) { IsBackground = true }.Start();
		}

		internal void Call(string methodName, object value) {
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null)
				return;
			try {
				method.Invoke(this, method.GetParameters().Length == 0 ? null : new object[] { value });
			} catch (TargetInvocationException e) {
				// As in Unity, an exception in a script is logged and the game goes on.
				Debug.LogError(e.InnerException);
			}
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}

		public static void LogWarning(object message) {
			Console.WriteLine("Warning: " + message);
		}

		public static void LogError(object message) {
			Console.Error.WriteLine("Error: " + message);
		}
	}

	/// <summary>Kept in memory for the life of the process.</summary>
	public static class PlayerPrefs {
		private static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();

		public static int GetInt(string key, int defaultValue = 0) {
			lock (prefs)
				return prefs.TryGetValue(key, out object value) ? (int) value : defaultValue;
		}

		public static void SetInt(string key, int value) {
			lock (prefs)
				prefs[key] = value;
		}

		public static string GetString(string key, string defaultValue = "") {
			lock (prefs)
				return prefs.TryGetValue(key, out object value) ? (string) value : defaultValue;
		}

		public static void SetString(string key, string value) {
			lock (prefs)
				prefs[key] = value;
		}

		public static void DeleteAll() {
			lock (prefs)
				prefs.Clear();
		}
	}

	public static class Application {
		/// <summary>The build index of the last level loaded.</summary>
		public static int loadedLevel { get; private set; }

		public static void LoadLevel(int index) {
			loadedLevel = index;
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public struct Vector2 {
		public float x, y;

		public static Vector2 zero {
			get { return new Vector2(); }
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}
}
