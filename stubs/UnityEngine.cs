// A plain stand-in for the Unity engine, not Unity itself: only the members that the scripts and the
// example call, and the engine's part of running scripts (Awake on AddComponent, Start and Update in
// GameObject.RunFrame). PlayerPrefs are kept in memory; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
	}

	// A blank placeholder: no pixels.
	public class Texture : Object {
	}

	public class Material : Object {
		public Texture mainTexture;
	}

	public class Component : Object {
		public GameObject gameObject;

		public Renderer renderer {
			get { return GetComponent<Renderer> (); }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Renderer : Component {
		public Material material = new Material ();
	}

	public class MonoBehaviour : Component {
		internal bool started;

		// The scripts' messages are private, so the engine calls them by reflection.
		internal void Send (string message) {
			MethodInfo method = GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) {
				method.Invoke (this, null);
			}
		}
	}

	public class GameObject : Object {
		static readonly List<GameObject> live = new List<GameObject> ();
		readonly List<Component> components = new List<Component> ();
		public string tag = "Untagged";

		public GameObject (string name) {
			this.name = name;
			live.Add (this);
		}

		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			(component as MonoBehaviour)?.Send ("Awake");
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public static GameObject FindGameObjectWithTag (string tag) {
			return live.Find (g => g.tag == tag);
		}

		// One frame over every live object: a script's Start once before its first Update, then Update.
		public static void RunFrame () {
			foreach (MonoBehaviour script in live.ToArray ().SelectMany (g => g.components.OfType<MonoBehaviour> ().ToArray ())) {
				if (!script.started) {
					script.started = true;
					script.Send ("Start");
				}
				script.Send ("Update");
			}
		}
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key, int defaultValue) {
			return ints.TryGetValue (key, out int value) ? value : defaultValue;
		}

		public static int GetInt (string key) {
			return GetInt (key, 0);
		}

		public static void SetInt (string key, int value) {
			ints [key] = value;
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}
}
