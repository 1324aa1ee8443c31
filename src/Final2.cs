/// <summary>
/// Plays the closing phone call and keeps subtitles in step with it. Start waits 1.5 s, starts the
/// Subtitles coroutine and the audio in the same frame, then near the end of the clip swaps the
/// logos and hands off to FadeAway, which fades and loads the Splash scene. Subtitles writes the
/// shared subtitles string on a fixed timetable, and OnGUI reads it on every GUI pass, drawing it
/// in a skin picked from the exact screen resolution.
/// </summary>
[System.Serializable]
public class Final2 : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject FadeOut;

	public UnityEngine.AudioClip EddieFinal;

	public UnityEngine.GameObject CytazaLogoBig;

	public UnityEngine.GameObject CypherLogoBig;

	/// <summary>
	/// Shared between the Subtitles coroutine, which writes it, and OnGUI, which draws it; an empty
	/// string leaves the label blank.
	/// </summary>
	private string subtitles;

	/// <summary>
	/// One of these five skins is assigned to GUI.skin in OnGUI according to the screen size.
	/// </summary>
	public UnityEngine.GUISkin Ultra;

	public UnityEngine.GUISkin HighRes;

	public UnityEngine.GUISkin Medium;

	public UnityEngine.GUISkin Normal;

	public UnityEngine.GUISkin ReallySmall;

	public UnityEngine.AudioSource PhoneLine;

	public Final2()
	{
		subtitles = string.Empty;
	}

	public System.Collections.IEnumerator Start()
	{
		yield return new UnityEngine.WaitForSeconds(1.5f);
		// Started by name before Play, so its first wait and the audio begin in the same frame and
		// the timetable counts from the start of the clip.
		StartCoroutine("Subtitles");
		PhoneLine.volume = 1f;
		PhoneLine.clip = EddieFinal;
		PhoneLine.loop = false;
		PhoneLine.Play();
		// Swaps the logos 11.65 s before the clip ends; FadeAway then adds 4 s and 3.8 s, so
		// Splash loads about 3.85 s before the clip would finish.
		yield return new UnityEngine.WaitForSeconds(PhoneLine.clip.length - 11.65f);
		CytazaLogoBig.SetActiveRecursively(true);
		CypherLogoBig.SetActiveRecursively(false);
		StartCoroutine_Auto(FadeAway());
	}

	public System.Collections.IEnumerator FadeAway()
	{
		// Gives the big logo 4 s on screen before the fade object is enabled.
		yield return new UnityEngine.WaitForSeconds(4f);
		FadeOut.SetActiveRecursively(true);
		yield return new UnityEngine.WaitForSeconds(3.8f);
		UnityEngine.Application.LoadLevel("Splash");
	}

	public virtual void OnGUI()
	{
		int itemX;
		int itemY;
		// Resolutions are matched exactly; any size not listed, such as 1920 by 1080, falls
		// through to the Normal skin in the final branch.
		if (UnityEngine.Screen.width == 1024 && UnityEngine.Screen.height == 640)
		{
			UnityEngine.GUI.skin = ReallySmall;
			itemX = UnityEngine.Screen.width / 2 + 10;
			itemY = 20;
		}
		else if (UnityEngine.Screen.width == 1024 && UnityEngine.Screen.height == 768)
		{
			UnityEngine.GUI.skin = Normal;
			itemX = UnityEngine.Screen.width / 2 + 10;
			itemY = 20;
		}
		else if (UnityEngine.Screen.width == 1024 && UnityEngine.Screen.height == 800 || UnityEngine.Screen.width == 1152 && UnityEngine.Screen.height == 768 || UnityEngine.Screen.width == 1152 && UnityEngine.Screen.height == 720)
		{
			UnityEngine.GUI.skin = Medium;
			itemX = UnityEngine.Screen.width / 2 + 10;
			itemY = 25;
		}
		else if (UnityEngine.Screen.width == 1366 && UnityEngine.Screen.height == 768 || UnityEngine.Screen.width == 1152 && UnityEngine.Screen.height == 864 || UnityEngine.Screen.width == 1280 && UnityEngine.Screen.height == 720 || UnityEngine.Screen.width == 1280 && UnityEngine.Screen.height == 720 || UnityEngine.Screen.width == 1120 && UnityEngine.Screen.height == 832 || UnityEngine.Screen.width == 1280 && UnityEngine.Screen.height == 768 || UnityEngine.Screen.width == 1280 && UnityEngine.Screen.height == 800 || UnityEngine.Screen.width == 1152 && UnityEngine.Screen.height == 900 || UnityEngine.Screen.width == 1600 && UnityEngine.Screen.height == 768)
		{
			UnityEngine.GUI.skin = HighRes;
			itemX = UnityEngine.Screen.width / 2 - 10;
			itemY = 30;
		}
		else if (UnityEngine.Screen.width == 1280 && UnityEngine.Screen.height == 960 || UnityEngine.Screen.width == 1440 && UnityEngine.Screen.height == 900 || UnityEngine.Screen.width == 1280 && UnityEngine.Screen.height == 1024 || UnityEngine.Screen.width == 1600 && UnityEngine.Screen.height == 900 || UnityEngine.Screen.width == 1680 && UnityEngine.Screen.height == 1050)
		{
			UnityEngine.GUI.skin = Ultra;
			itemX = UnityEngine.Screen.width / 2 - 10;
			itemY = 30;
		}
		else
		{
			UnityEngine.GUI.skin = Normal;
			itemX = UnityEngine.Screen.width / 2 - 10;
			itemY = 20;
		}

		// A full-width band starting 155 px above the bottom edge; on a 768 px high screen the
		// group starts at y 613 and the label inside it at y 679.
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(0f, UnityEngine.Screen.height - 155, UnityEngine.Screen.width, 100f));
		UnityEngine.GUIStyle style;
		style = UnityEngine.GUI.skin.GetStyle("Label");
		// Centres the text horizontally and pins it to the top of the label rect.
		style.alignment = UnityEngine.TextAnchor.UpperCenter;
		// The label is 40 px narrower than the group, so its centre sits 20 px left of the screen
		// centre.
		UnityEngine.GUI.Label(new UnityEngine.Rect(0f, 66f, UnityEngine.Screen.width - 40, 100f), subtitles, style);
		UnityEngine.GUI.EndGroup();
	}

	/// <summary>
	/// Each wait is how long the previous line or blank stays up; the first line appears 9.42 s
	/// into the clip.
	/// </summary>
	public System.Collections.IEnumerator Subtitles()
	{
		yield return new UnityEngine.WaitForSeconds(9.42f);
		subtitles = "- It is done.";
		yield return new UnityEngine.WaitForSeconds(2.2f);
		// Blanks between lines clear the label during pauses in the recording.
		subtitles = string.Empty;
		yield return new UnityEngine.WaitForSeconds(1.22f);
		subtitles = "- Yes, they swalloed the story just like you said they would.";
		yield return new UnityEngine.WaitForSeconds(4.2f);
		subtitles = "- Even the smuggler thought the whole thing was about that passcode.";
		yield return new UnityEngine.WaitForSeconds(3.8f);
		subtitles = string.Empty;
		yield return new UnityEngine.WaitForSeconds(2.8f);
		subtitles = "- No no, I made sure my true identity remained secret.";
		yield return new UnityEngine.WaitForSeconds(4.5f);
		subtitles = "- No one is aware of my involvement in this operation.";
		yield return new UnityEngine.WaitForSeconds(3.9f);
		subtitles = "- He thought I was his old partner speaking through a voice translator.";
		yield return new UnityEngine.WaitForSeconds(4.4f);
		subtitles = string.Empty;
		yield return new UnityEngine.WaitForSeconds(1.9f);
		subtitles = "- Well, that's what we paid Eddie and his daughter for, there was no reason for him to suspect otherwise.";
		yield return new UnityEngine.WaitForSeconds(6.5f);
		subtitles = string.Empty;
		yield return new UnityEngine.WaitForSeconds(3.4f);
		subtitles = "- Yes. Both of them I'm afraid.";
		yield return new UnityEngine.WaitForSeconds(2.8f);
		subtitles = "- Their sacrifice was inevitable at this point ...";
		yield return new UnityEngine.WaitForSeconds(2.7f);
		subtitles = "- ... as efficent as they were.";
		yield return new UnityEngine.WaitForSeconds(2.8f);
		subtitles = string.Empty;
		yield return new UnityEngine.WaitForSeconds(1.7f);
		subtitles = "- No, the old man did it for us ...";
		yield return new UnityEngine.WaitForSeconds(3.2f);
		subtitles = "- ... swept everything under the carpet to save his own skin.";
		yield return new UnityEngine.WaitForSeconds(3.4f);
		subtitles = "- Corporation will never know there was a security breach tonight ...";
		yield return new UnityEngine.WaitForSeconds(4f);
		subtitles = "-... much less, that we planted a virus in their system.";
		yield return new UnityEngine.WaitForSeconds(3.95f);
		subtitles = string.Empty;
		yield return new UnityEngine.WaitForSeconds(0.75f);
		// Shown 73.54 s into the clip, the sum of all waits so far.
		subtitles = "- It's all a matter of time now before the city's artificial lung stops cleaning everyone's air.";
		yield return new UnityEngine.WaitForSeconds(6.4f);
		subtitles = string.Empty;
		yield return new UnityEngine.WaitForSeconds(0.33f);
		subtitles = "- That passcode he tried to smuggle out to Paris was the perfect cover for our operation.";
		yield return new UnityEngine.WaitForSeconds(6.8f);
		subtitles = string.Empty;
		yield return new UnityEngine.WaitForSeconds(3f);
		subtitles = "- Yes, he and his bloody fish.";
		yield return new UnityEngine.WaitForSeconds(3.4f);
		subtitles = string.Empty;
		yield return new UnityEngine.WaitForSeconds(3.3f);
		subtitles = "- That was the best part.";
		yield return new UnityEngine.WaitForSeconds(2.1f);
		subtitles = "-The woman gave him the infected QRS so he could hack his way into the tower ...";
		yield return new UnityEngine.WaitForSeconds(5.73f);
		subtitles = "-... and the old man ended up deploying the virus himself after hooking up the smuggler to get the passcode out.";
		yield return new UnityEngine.WaitForSeconds(6.65f);
		subtitles = string.Empty;
		yield return new UnityEngine.WaitForSeconds(1.46f);
		// Shown 112.71 s into the clip; later lines keep counting on from here.
		subtitles = "- Dogeron? ... still alive.";
		yield return new UnityEngine.WaitForSeconds(2.85f);
		subtitles = string.Empty;
		yield return new UnityEngine.WaitForSeconds(0.42f);
		subtitles = "- I have him under survillance. If you want to I can tell one of my agents to--";
		yield return new UnityEngine.WaitForSeconds(5.68f);
		subtitles = string.Empty;
		yield return new UnityEngine.WaitForSeconds(1.04f);
		subtitles = "- You sure ...?";
		yield return new UnityEngine.WaitForSeconds(1.2f);
		subtitles = string.Empty;
		yield return new UnityEngine.WaitForSeconds(0.3f);
		subtitles = "- Alright ... ";
		yield return new UnityEngine.WaitForSeconds(1.5f);
		subtitles = "-... it is your show after all Lime. You know where to find me if you change your mind.";
		yield return new UnityEngine.WaitForSeconds(5.6f);
		subtitles = "- Understood.";
		yield return new UnityEngine.WaitForSeconds(1.8f);
		// The waits add up to 133.1 s, so this final clear only runs if the scene has not already
		// loaded, which happens at clip length minus 3.85 s.
		subtitles = string.Empty;
	}

	public virtual void Main()
	{
	}
}
