// Stand-in for the Unity player: loads one scene's script, runs its frames and coroutines on a simulated clock,
// takes typed lines, keys and button captions, and prints what the GUI shows when it changes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace ConsolePlayer
{
	public class Player
	{
		public const float Step = 0.02f;

		// Levels whose script has another name; any other level is loaded by its script's name.
		private static readonly Dictionary<string, string> levels = new Dictionary<string, string> { { "S-Final-1", "Final1" }, { "S-Final-2", "Final2" } };

		// The lengths that the scripts read off the placeholders of their clips and animations (seconds).
		private static readonly Dictionary<string, float> lengths = new Dictionary<string, float> { { "TheAnimation", 70f }, { "Credit4", 10f }, { "EddieFinal", 145f } };

		// The scene objects a scene shows from its start; the others start hidden.
		private static readonly string[] visible = { "TheAnimation", "Credit1", "CypherLogoBig" };

		private readonly TextWriter output;

		private readonly List<UnityEngine.Event> events = new List<UnityEngine.Event>();

		private string printed = string.Empty;

		public MonoBehaviour script;

		public string scene;

		public bool stopped;

		public string Screen = string.Empty;

		public Player(string scene, TextWriter output)
		{
			this.output = output;
			PlayerPrefs.Reload();
			UnityEngine.Random.Reset();
			Time.time = 0f;
			Time.timeScale = 1f;
			Application.quitting = false;
			UnityEngine.Screen.SetResolution(1024, 768, true);
			Load(scene);
			Frame();
		}

		private void Load(string level)
		{
			OnDestroy();
			Scene.Clear();
			GUI.Reset();
			Application.levelToLoad = null;
			string name;
			if (!levels.TryGetValue(level, out name)) name = level;
			Type type = Assembly.Load("Assembly-CSharp").GetType(name);
			if (type == null || !typeof(MonoBehaviour).IsAssignableFrom(type))
			{
				output.WriteLine("[ Level \"" + level + "\" was asked for; this project has no script for it. ]");
				stopped = true;
				return;
			}
			scene = name;
			GameObject gameObject = new GameObject(name);
			gameObject.AddComponent(typeof(AudioSource));
			script = (MonoBehaviour)gameObject.AddComponent(type);
			foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
				if (field.GetValue(script) == null) field.SetValue(script, Placeholder(field.FieldType, field.Name));
			script.Call("Awake");
			script.Call("Start");
		}

		// What Unity's scene loader puts in a serialized field: a default instance, or a blank placeholder named after it.
		private static object Placeholder(Type type, string name)
		{
			if (type == typeof(GameObject))
			{
				GameObject gameObject = new GameObject(name);
				gameObject.animation.clip.length = Length(name);
				gameObject.SetActiveRecursively(visible.Contains(name));
				return gameObject;
			}
			if (typeof(Component).IsAssignableFrom(type)) return new GameObject(name).GetComponent(type);
			if (typeof(UnityEngine.Object).IsAssignableFrom(type))
			{
				UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
				asset.name = name;
				if (asset is TextAsset) ((TextAsset)asset).text = "[" + name + "]";
				if (asset is AudioClip) ((AudioClip)asset).length = Length(name);
				return asset;
			}
			if (type.IsClass && type.IsDefined(typeof(SerializableAttribute), false) && type.GetConstructor(Type.EmptyTypes) != null) return Activator.CreateInstance(type);
			return null;
		}

		private static float Length(string name)
		{
			float length;
			return lengths.TryGetValue(name, out length) ? length : 1f;
		}

		private void OnDestroy()
		{
			if (script != null) script.Call("OnDestroy");
		}

		// A line as the keyboard sends it: <Key> presses a key, a caption on screen clicks it, anything else is typed and entered.
		public void Send(string line)
		{
			KeyCode key;
			if (line.StartsWith("<") && line.EndsWith(">") && Enum.TryParse(line.Substring(1, line.Length - 2), true, out key))
				Press(key);
			else if (GUI.shown.Contains("[ " + line + " ]") || GUI.shown.Contains("[x] " + line) || GUI.shown.Contains("[ ] " + line))
				events.Add(new UnityEngine.Event { type = EventType.MouseUp, caption = line });
			else
			{
				foreach (char c in line) events.Add(new UnityEngine.Event { type = EventType.KeyDown, character = c });
				Press(KeyCode.Return);
			}
			Frame();
		}

		public void Press(KeyCode key)
		{
			events.Add(new UnityEngine.Event { type = EventType.KeyDown, keyCode = key });
		}

		// One frame: Update, due coroutines and invokes, then OnGUI for each event and a Repaint.
		public void Frame()
		{
			if (stopped) return;
			Scene.frame++;
			Time.deltaTime = Step * Time.timeScale;
			Time.time += Time.deltaTime;
			Input.keysDown.Clear();
			foreach (UnityEngine.Event e in events) if (e.type == EventType.KeyDown && e.character == '\0') Input.keysDown.Add(e.keyCode);
			foreach (MonoBehaviour behaviour in Scene.behaviours.ToArray()) if (behaviour.enabled) behaviour.Call("Update");
			Scene.RunCoroutines();
			foreach (MonoBehaviour behaviour in Scene.behaviours.ToArray()) behaviour.RunInvokes();
			foreach (UnityEngine.Event e in events) Gui(e);
			events.Clear();
			GUI.shown.Clear();
			Gui(new UnityEngine.Event { type = EventType.Repaint });
			foreach (string name in Scene.shown) output.WriteLine("[ " + name + " is shown ]");
			Scene.shown.Clear();
			Screen = string.Join("\n", GUI.shown);
			if (Screen != printed)
			{
				output.WriteLine("----------------------------------------");
				output.WriteLine(Screen);
				printed = Screen;
			}
			PlayerPrefs.Save();
			if (Application.quitting)
			{
				output.WriteLine("[ Application.Quit ]");
				OnDestroy();
				stopped = true;
			}
			else if (Application.levelToLoad != null)
				Load(Application.levelToLoad);
		}

		private void Gui(UnityEngine.Event e)
		{
			UnityEngine.Event.current = e;
			foreach (MonoBehaviour behaviour in Scene.behaviours.ToArray()) if (behaviour.enabled) behaviour.Call("OnGUI");
		}

		// Lets simulated time pass.
		public void Run(float seconds)
		{
			for (float t = 0f; t < seconds && !stopped; t += Step) Frame();
		}

		// Runs on until the scene has nothing left to wait for, or the bound has passed.
		public void RunToEnd(float bound)
		{
			for (float t = 0f; t < bound && !stopped && (Scene.coroutines.Count > 0 || Scene.behaviours.Any(b => b.HasInvokes)); t += Step) Frame();
		}

		public static int Main(string[] args)
		{
			Player player = new Player(args.Length > 0 ? args[0] : "TextAdventure", Console.Out);
			if (Console.IsInputRedirected)
			{
				string line;
				while (!player.stopped && (line = Console.ReadLine()) != null)
				{
					player.Send(line);
					player.Run(1f);
				}
			}
			else
			{
				System.Collections.Concurrent.BlockingCollection<string> lines = new System.Collections.Concurrent.BlockingCollection<string>();
				new System.Threading.Thread(() => { string l; while ((l = Console.ReadLine()) != null) lines.Add(l); lines.CompleteAdding(); }) { IsBackground = true }.Start();
				while (!player.stopped && !lines.IsCompleted)
				{
					string line;
					if (lines.TryTake(out line)) player.Send(line);
					else player.Frame();
					System.Threading.Thread.Sleep((int)(Step * 1000));
				}
			}
			player.RunToEnd(200f);
			return 0;
		}
	}
}
