/// <summary>
/// Draws a fixed-size quit warning with two buttons on every GUI pass; each button only writes a
/// debug log line, so nothing here quits or closes the box.
/// </summary>
[System.Serializable]
public class Escape : UnityEngine.MonoBehaviour
{
	public Escape() {
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		UnityEngine.GUI.color = UnityEngine.Color.white;
		// The 454 by 233 group sits 215 left and 115 up from the screen centre, e.g. at (297, 269)
		// on a 1024 by 768 screen.
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(UnityEngine.Screen.width / 2 - 215, UnityEngine.Screen.height / 2 - 115, 454f, 233f));
		UnityEngine.GUI.Box(new UnityEngine.Rect(0f, 0f, 454f, 233f), "Warning");
		UnityEngine.GUI.Label(new UnityEngine.Rect(25f, 66f, 370f, 100f), "You may never know what happened to Dogeron if you quit. You saved your game, right?");
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(40f, 165f, 150f, 30f), "Yes, quit the game")) UnityEngine.Debug.Log("Yes please");
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(200f, 165f, 80f, 30f), "Cancel")) UnityEngine.Debug.Log("No");
		UnityEngine.GUI.EndGroup();
	}

	public virtual void Main()
	{
	}
}
