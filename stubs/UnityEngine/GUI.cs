// Stand-in for Unity's immediate-mode GUI (UnityEngine.GUI, Event, GUISkin): no drawing; what a script shows in
// a Repaint event is kept as the screen, and the keys, typed text and clicks the console player sends come in as events.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum EventType { KeyDown, MouseUp, Repaint, Used }

	public enum TextAnchor { UpperLeft, UpperCenter }

	public class Event
	{
		public static Event current = new Event { type = EventType.Repaint };

		public EventType type;

		public KeyCode keyCode;

		public char character;

		public string caption;

		public void Use()
		{
			type = EventType.Used;
		}
	}

	public class GUIStyleState
	{
		public Texture2D background;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();

		public TextAnchor alignment;
	}

	public class GUISettings
	{
		public float cursorFlashSpeed;
	}

	public class GUISkin : Object
	{
		public GUIStyle box = new GUIStyle();

		public GUIStyle label = new GUIStyle();

		public GUISettings settings = new GUISettings();

		public GUIStyle GetStyle(string styleName)
		{
			return styleName == "Label" ? label : box;
		}
	}

	public static class GUI
	{
		public static Color color = Color.white;

		public static GUISkin skin = new GUISkin();

		public static bool enabled = true;

		// What the last Repaint showed, one entry a control.
		public static readonly List<string> shown = new List<string>();

		private static string nextName;

		private static string focused = string.Empty;

		private static void Show(string text)
		{
			if (Event.current.type == EventType.Repaint) shown.Add(text);
		}

		public static void DrawTexture(Rect position, Texture image) { }

		public static void BeginGroup(Rect position) { }

		public static void EndGroup() { }

		public static string TextArea(Rect position, string text)
		{
			Show(text);
			return TextField(position, text, -1);
		}

		public static string TextField(Rect position, string text)
		{
			return TextField(position, text, -1);
		}

		// The focused field takes the characters typed.
		public static string TextField(Rect position, string text, int maxLength)
		{
			// Typed characters are only appended, and focus changes only through FocusControl:
			// there is no backspace, cursor, selection or clicking into the field, unlike Unity's
			// text field.
			string name = nextName;
			nextName = null;
			Event e = Event.current;
			if (enabled && name != null && name == focused && e.type == EventType.KeyDown && e.character != '\0')
			{
				if (maxLength < 0 || text.Length < maxLength) text += e.character;
				e.Use();
			}
			return text;
		}

		public static void SetNextControlName(string name)
		{
			nextName = name;
		}

		public static string GetNameOfFocusedControl()
		{
			return focused;
		}

		public static void FocusControl(string name)
		{
			focused = name;
		}

		public static void Box(Rect position, string text)
		{
			Show("== " + text + " ==");
		}

		public static void Label(Rect position, string text)
		{
			Show(text);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Show(text);
		}

		private static bool Clicked(string text)
		{
			// Clicks match on the caption alone and the control's rect plays no part, unlike
			// Unity, which tests the mouse position against it.
			if (Event.current.type != EventType.MouseUp || Event.current.caption != text) return false;
			Event.current.Use();
			return true;
		}

		public static bool Button(Rect position, string text)
		{
			Show("[ " + text + " ]");
			return Clicked(text);
		}

		public static bool Toggle(Rect position, bool value, string text)
		{
			Show((value ? "[x] " : "[ ] ") + text);
			return Clicked(text) ? !value : value;
		}

		internal static void Reset()
		{
			shown.Clear();
			nextName = null;
			focused = string.Empty;
			color = Color.white;
			skin = new GUISkin();
			enabled = true;
		}
	}
}
