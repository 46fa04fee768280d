// Stand-in for the Unity 4 engine, not Unity: a frame sends messages and draws the screen as text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool dead;

		public static implicit operator bool(Object o) { return o != null && !((o as Component)?.gameObject ?? o).dead; }

		/// <summary>
		/// Destroy here accepts only a GameObject, since any other Object throws on the cast, and
		/// removes it at once. Unity also takes components and assets and delays destruction until
		/// after the current update loop.
		/// </summary>
		public static void Destroy(Object o) {
			GameObject g = (GameObject)o;
			g.SendMessage("OnDisable");
			g.SendMessage("OnDestroy");
			g.dead = true;
			GameObject.scene.Remove(g);
		}

		/// <summary>
		/// This stub takes only a component; a GameObject, which Unity accepts, throws on the cast.
		/// </summary>
		public static void DontDestroyOnLoad(Object o) { ((Component)o).gameObject.kept = true; }
	}

	public class GameObject : Object {
		internal static List<GameObject> scene = new List<GameObject>();
		internal List<Component> comps = new List<Component>();
		internal Transform transform = new Transform();
		internal bool kept, started;

		public GameObject(string name) {
			this.name = name;
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new() {
			T c = new T { gameObject = this };
			comps.Add(c);
			return c;
		}

		public T GetComponent<T>() { return comps.OfType<T>().FirstOrDefault(); }

		/// <summary>
		/// A message with no receiving method is skipped silently here, whereas Unity's SendMessage
		/// logs an error by default.
		/// </summary>
		public void SendMessage(string message, params object[] args) {
			foreach(Component c in comps.ToArray()) {
				MethodInfo m = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				m?.Invoke(c, args);
			}
		}

		public static GameObject Find(string name) { return scene.Find(g => g.name == name); }
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

		internal virtual string Draw() { return null; }
	}

	public class MonoBehaviour : Component {}

	public class Transform { public Vector3 position; }

	public record struct Vector3(float x, float y, float z);

	public class Renderer : Component {
		public Material material = new Material();

		internal override string Draw() {
			Color c = material.color;
			return $"{gameObject.name}: RGBA({c.r}, {c.g}, {c.b}, {c.a})";
		}
	}

	public class Material { public Color color = Color.white; }

	public struct Color {
		public float r, g, b, a;
		public static readonly Color red = new Color { r = 1, a = 1 }, white = new Color { r = 1, g = 1, b = 1, a = 1 };
	}

	public class GUIText : Component {
		public string text;
		internal override string Draw() { return gameObject.name + ": " + text; }
	}

	public class GUITexture : Component {
		public bool enabled = true;
		public Texture2D texture;
		internal override string Draw() { return enabled ? "texture " + texture.name : null; }
	}

	public class Texture2D : Object {}

	public record struct Rect(float x, float y, float width, float height);

	public static class Screen { public static int width = 800, height = 600; }

	public enum ScaleMode { StretchToFill }

	public static class Time { public static float time; }

	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.WriteLine("Error: " + message); }
	}

	public static class GUI {
		public static void DrawTexture(Rect r, Texture2D t, ScaleMode mode) {
			Console.WriteLine($"{t.name} at {r.x},{r.y} {r.width}x{r.height} {mode}");
		}
	}

	public static class Application {
		public static string loadedLevelName;
		public static string[] levels;
		public static Action onLoad;
		static string next;

		public static void LoadLevel(int index) { LoadLevel(levels[index]); }

		public static void LoadLevel(string name) {
			Console.WriteLine("loading " + name);
			next = name;
		}

		public static void Frame(float seconds) {
			Time.time += seconds;
			foreach(GameObject g in GameObject.scene.ToArray()) {
				if(g.started) continue;
				g.started = true;
				foreach(string m in new[] { "Awake", "OnEnable", "Start" }) if(g) g.SendMessage(m);
			}
			foreach(string m in new[] { "Update", "OnGUI" })
				foreach(GameObject g in GameObject.scene.ToArray()) if(g) g.SendMessage(m);
			Draw();
			if(next == null) return;
			foreach(GameObject g in GameObject.scene.ToArray()) if(!g.kept) Object.Destroy(g); else g.SendMessage("OnLevelWasLoaded", Array.IndexOf(levels, next));
			loadedLevelName = next;
			next = null;
			onLoad();
			Frame(0);
		}

		static void Draw() {
			foreach(string s in GameObject.scene.SelectMany(g => g.comps).Select(c => c.Draw()))
				if(s != null) Console.WriteLine(s);
		}
	}
}
