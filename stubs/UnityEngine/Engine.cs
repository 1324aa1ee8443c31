// Stand-in for the Unity engine (UnityEngine), written from what the Cypher scripts call and nothing more.
// Coroutines, invokes, the clock, PlayerPrefs and the scene's objects do their work for real; sound,
// animation, textures and renderers are blank placeholders that keep the state the scripts set and read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name = string.Empty;

		public Object()
		{
			Scene.objects.Add(this);
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			// Every object constructed so far is searched, active or not, unlike Unity, which
			// leaves out inactive objects.
			Object[] found = Scene.objects.Where(type.IsInstanceOfType).ToArray();
			Object[] result = (Object[])Array.CreateInstance(type, found.Length);
			Array.Copy(found, result, found.Length);
			return result;
		}

		public override string ToString()
		{
			return name;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public AudioSource audio { get { return gameObject.audio; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class GameObject : Object
	{
		public bool active;

		private readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public Renderer renderer { get { return (Renderer)GetComponent(typeof(Renderer)); } }

		public Animation animation { get { return (Animation)GetComponent(typeof(Animation)); } }

		public AudioSource audio { get { return (AudioSource)GetComponent(typeof(AudioSource)); } }

		public virtual void SetActiveRecursively(bool state)
		{
			if (state && !active) Scene.shown.Add(name);
			active = state;
		}

		// A placeholder holds every engine component a script asks it for.
		public virtual Component GetComponent(Type type)
		{
			// Unity gives null for a missing component; here one is added on the spot and kept in
			// the list, so later calls return that same instance.
			return components.Find(type.IsInstanceOfType) ?? AddComponent(type);
		}

		public virtual Component GetComponent(string type)
		{
			// Only types in the UnityEngine namespace of this assembly are found, unlike Unity,
			// which also resolves the project's own scripts by name.
			return GetComponent(typeof(GameObject).Assembly.GetType("UnityEngine." + type));
		}

		public virtual Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			if (component is MonoBehaviour) Scene.behaviours.Add((MonoBehaviour)component);
			return component;
		}

		// The scene's objects are placeholders: one is there for every name a script looks for.
		public static GameObject Find(string name)
		{
			// Unity returns null when no active object has the name; here an object of that name
			// matches whether active or not, and a missing one is made.
			return (GameObject)Scene.objects.Find(o => o is GameObject && o.name == name) ?? new GameObject(name);
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;

		public Material material = new Material();
	}

	public class Material : Object
	{
		public Color color = Color.white;

		public virtual bool HasProperty(string property)
		{
			// Only "_Color" counts as present, whatever the material, whereas in Unity the answer
			// depends on the material's shader.
			return property == "_Color";
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b) : this(r, g, b, 1f) { }

		public Color(float r, float g, float b, float a)
		{
			this.r = r; this.g = g; this.b = b; this.a = a;
		}

		public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }
	}

	public class AnimationClip : Object
	{
		public float length;
	}

	public class Animation : Behaviour
	{
		public AnimationClip clip = new AnimationClip();

		public string playing = string.Empty;

		public virtual void Play(string animation)
		{
			playing = animation;
		}

		public virtual void Stop(string animation)
		{
			if (playing == animation) playing = string.Empty;
		}

		/// <summary>
		/// Both rewinds do nothing here, whereas Unity sets the animation's time back to its start.
		/// </summary>
		public virtual void Rewind() { }

		public virtual void Rewind(string animation) { }
	}

	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public float volume = 1f;

		public bool loop;

		private float started = -1f;

		public bool isPlaying
		{
			get { return started >= 0f && clip != null && (loop || Time.time - started < clip.length); }
		}

		public virtual void Play()
		{
			started = Time.time;
		}

		public virtual void Stop()
		{
			started = -1f;
		}

		public virtual void PlayOneShot(AudioClip clip)
		{
			PlayOneShot(clip, 1f);
		}

		// A one-shot sound is a blank placeholder: nothing plays.
		public virtual void PlayOneShot(AudioClip clip, float volumeScale) { }
	}

	public class TextAsset : Object
	{
		public string text = string.Empty;

		public override string ToString()
		{
			return text;
		}
	}

	public class Texture : Object { }

	public class Texture2D : Texture { }

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
	}

	public struct Resolution
	{
		public int width;

		public int height;
	}

	public static class Screen
	{
		public static int width = 1024;

		public static int height = 768;

		public static bool fullScreen = true;

		public static Resolution[] resolutions
		{
			get
			{
				// A fixed list, unlike Unity, which reports the modes the monitor supports.
				int[] sizes = { 800, 600, 1024, 768, 1152, 720, 1280, 720, 1280, 800, 1366, 768, 1920, 1080 };
				Resolution[] list = new Resolution[sizes.Length / 2];
				for (int i = 0; i < list.Length; i++) list[i] = new Resolution { width = sizes[2 * i], height = sizes[2 * i + 1] };
				return list;
			}
		}

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;

		/// <summary>
		/// Plain fields that the console player advances each frame, whereas Unity's deltaTime and
		/// time are read-only properties the engine keeps.
		/// </summary>
		public static float deltaTime;

		public static float time;
	}

	public static class Random
	{
		private static System.Random random = new System.Random();

		// A new run draws anew; the setting UNITY_RANDOM_SEED makes its draws repeat.
		internal static void Reset()
		{
			string seed = Environment.GetEnvironmentVariable("UNITY_RANDOM_SEED");
			random = seed == null ? new System.Random() : new System.Random(int.Parse(seed));
		}

		public static int Range(int min, int max)
		{
			return max <= min ? min : random.Next(min, max);
		}
	}

	public static class Mathf
	{
		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0f, 1f);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			// Messages go to standard error rather than to Unity's console and log file.
			Console.Error.WriteLine(message);
		}

		public static void LogException(Exception exception)
		{
			Console.Error.WriteLine(exception);
		}
	}

	public static class Application
	{
		public static string levelToLoad;

		public static bool quitting;

		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}

		public static void Quit()
		{
			quitting = true;
		}
	}

	public enum KeyCode { None, Return, Escape, UpArrow, Space }

	public static class Input
	{
		public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}
	}

	// Kept in a plain text file (one "type key value" line each), whose path the setting UNITY_PLAYERPREFS gives;
	// by default where Unity keeps them on Linux.
	public static class PlayerPrefs
	{
		private static Dictionary<string, object> prefs;

		private static bool dirty;

		public static string path
		{
			get
			{
				return Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS") ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", "unity3d", "CytazaBrothers", "Cypher", "prefs.txt");
			}
		}

		private static Dictionary<string, object> Prefs
		{
			get
			{
				if (prefs == null) Reload();
				return prefs;
			}
		}

		public static void Reload()
		{
			prefs = new Dictionary<string, object>();
			dirty = false;
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				string[] parts = line.Split('\t');
				if (parts.Length != 3) continue;
				string value = Unescape(parts[2]);
				prefs[Unescape(parts[1])] = parts[0] == "int" ? int.Parse(value) : parts[0] == "float" ? float.Parse(value, System.Globalization.CultureInfo.InvariantCulture) : (object)value;
			}
		}

		public static void Save()
		{
			if (!dirty) return;
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
			File.WriteAllLines(path, Prefs.Select(p => (p.Value is int ? "int" : p.Value is float ? "float" : "string") + "\t" + Escape(p.Key) + "\t" + Escape(Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture))));
			dirty = false;
		}

		private static string Escape(string text)
		{
			return text.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
		}

		private static string Unescape(string text)
		{
			return System.Text.RegularExpressions.Regex.Replace(text, @"\\(.)", m => m.Groups[1].Value == "t" ? "\t" : m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value == "r" ? "\r" : m.Groups[1].Value);
		}

		private static void Set(string key, object value)
		{
			Prefs[key] = value;
			dirty = true;
		}

		private static T Get<T>(string key, T fallback)
		{
			object value;
			return Prefs.TryGetValue(key, out value) && value is T ? (T)value : fallback;
		}

		public static void SetString(string key, string value) { Set(key, value ?? string.Empty); }

		public static void SetInt(string key, int value) { Set(key, value); }

		public static void SetFloat(string key, float value) { Set(key, value); }

		public static string GetString(string key) { return Get(key, string.Empty); }

		public static int GetInt(string key) { return Get(key, 0); }

		public static float GetFloat(string key) { return Get(key, 0f); }

		public static bool HasKey(string key) { return Prefs.ContainsKey(key); }

		public static void DeleteAll()
		{
			Prefs.Clear();
			dirty = true;
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Coroutine
	{
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal MonoBehaviour owner;
		internal string method;
		internal bool done;
		internal float wakeAt = -1f;
		internal int wakeFrame;
		internal Coroutine waitFor;

		internal bool Due
		{
			get { return !done && (waitFor != null ? waitFor.done : wakeAt >= 0f ? Time.time >= wakeAt : Scene.frame >= wakeFrame); }
		}

		// Runs the coroutine on to its next yield, as Unity does.
		internal void Step()
		{
			waitFor = null;
			wakeAt = -1f;
			while (!done && !owner.destroyed)
			{
				IEnumerator top = stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					done = true;
					return;
				}
				if (!more)
				{
					stack.Pop();
					done = stack.Count == 0;
					continue;
				}
				object current = top.Current;
				if (current is IEnumerator)
				{
					stack.Push((IEnumerator)current);
					continue;
				}
				if (current is Coroutine && !((Coroutine)current).done)
					waitFor = (Coroutine)current;
				else if (current is WaitForSeconds)
					wakeAt = Time.time + ((WaitForSeconds)current).seconds;
				else
					wakeFrame = Scene.frame + 1;
				return;
			}
			done = true;
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool destroyed;

		private class Invocation
		{
			public string method;
			public float next;
			public float rate;
		}

		private readonly List<Invocation> invokes = new List<Invocation>();

		public static void print(object message)
		{
			Debug.Log(message);
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Start(routine, null);
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine)
		{
			return Start(routine, null);
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return Start((IEnumerator)Method(methodName).Invoke(this, null), methodName);
		}

		private Coroutine Start(IEnumerator routine, string method)
		{
			Coroutine coroutine = new Coroutine { owner = this, method = method };
			coroutine.stack.Push(routine);
			Scene.coroutines.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}

		public void StopCoroutine(string methodName)
		{
			foreach (Coroutine coroutine in Scene.coroutines)
				if (coroutine.owner == this && coroutine.method == methodName) coroutine.done = true;
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine coroutine in Scene.coroutines)
				if (coroutine.owner == this) coroutine.done = true;
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			invokes.Add(new Invocation { method = methodName, next = Time.time + time, rate = repeatRate });
		}

		public void CancelInvoke()
		{
			invokes.Clear();
		}

		public void CancelInvoke(string methodName)
		{
			invokes.RemoveAll(i => i.method == methodName);
		}

		internal bool HasInvokes
		{
			get { return invokes.Count > 0; }
		}

		internal void RunInvokes()
		{
			foreach (Invocation invocation in invokes.ToArray())
			{
				if (Time.time < invocation.next || !invokes.Contains(invocation)) continue;
				invocation.next = invocation.rate > 0f ? invocation.next + invocation.rate : float.MaxValue;
				Call(invocation.method);
			}
		}

		internal MethodInfo Method(string name)
		{
			return GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
		}

		// Calls one of the script's messages (Awake, Start, Update, OnGUI, ...) where it has it, as Unity does.
		internal void Call(string name)
		{
			MethodInfo method = Method(name);
			if (method == null || destroyed) return;
			try
			{
				object result = method.Invoke(this, null);
				if (result is IEnumerator) StartCoroutine((IEnumerator)result);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
		}
	}

	// What the loaded scene holds; the console player runs it.
	internal static class Scene
	{
		internal static readonly List<Object> objects = new List<Object>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly List<string> shown = new List<string>();
		internal static int frame;

		internal static void Clear()
		{
			foreach (MonoBehaviour behaviour in behaviours) behaviour.destroyed = true;
			objects.Clear();
			behaviours.Clear();
			coroutines.Clear();
			shown.Clear();
		}

		internal static void RunCoroutines()
		{
			foreach (Coroutine coroutine in coroutines.ToArray())
				if (coroutine.Due) coroutine.Step();
			coroutines.RemoveAll(c => c.done);
		}
	}
}
