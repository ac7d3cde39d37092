// Stand-in for the Unity engine: only the members the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Behaviour { public bool enabled = true; }
	public class MonoBehaviour : Behaviour { }
	public class MeshRenderer : Behaviour { }
	public class Canvas : Behaviour { }
	public enum KeyCode { A }

	public class GameObject {
		public static readonly List<GameObject> scene = new List<GameObject>();
		readonly List<Behaviour> components = new List<Behaviour>();
		public string name, tag;

		public GameObject(string name, string tag = "Untagged") {
			this.name = name;
			this.tag = tag;
			scene.Add(this);
		}

		public static GameObject Find(string name) => scene.Find(o => o.name == name);
		public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.tag == tag);
		public T GetComponent<T>() where T : Behaviour => (T)components.Find(c => c is T);

		public T AddComponent<T>() where T : Behaviour, new() {
			T component = new T();
			components.Add(component);
			return component;
		}
	}

	public static class Time { public static float timeScale = 1; }

	public static class Input {
		// Set by the host for the frame in which the button goes down.
		public static string buttonDown;
		public static bool GetButtonDown(string buttonName) => buttonName == buttonDown;
	}

	public static class Application {
		// No scene can be loaded here: the one asked for is kept.
		public static object levelAsked;
		public static bool quitAsked;

		public static void LoadLevel(object level) => Console.WriteLine("LoadLevel: " + (levelAsked = level));

		public static void Quit() {
			quitAsked = true;
			Console.WriteLine("Quit");
		}
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message);
	}
}

namespace UnityEngine.UI {
	public class Text : Behaviour { public string text = ""; }
	public class Image : Behaviour { }
	public class Button : Behaviour { }
}
