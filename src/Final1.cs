/// <summary>
/// Plays the credits sound once, then shows four credit objects in turn, each for its animation
/// clip length plus 1.5 seconds, and ends by enabling a fade object and loading S-Final-2.
/// </summary>
[System.Serializable]
public class Final1 : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject FadeOut;

	public UnityEngine.GameObject Credit1;

	public UnityEngine.GameObject Credit2;

	public UnityEngine.GameObject Credit3;

	public UnityEngine.GameObject Credit4;

	public UnityEngine.AudioClip CreditsSound;

	public UnityEngine.AudioSource CreditsSource;

	public System.Collections.IEnumerator Start()
	{
		CreditsSource.PlayOneShot(CreditsSound, 0.8f);
		// Credit1 is not enabled here, so this first wait relies on it already being active in the
		// scene.
		yield return new UnityEngine.WaitForSeconds(Credit1.animation.clip.length + 1.5f);
		Credit1.SetActiveRecursively(false);
		Credit2.SetActiveRecursively(true);
		yield return new UnityEngine.WaitForSeconds(Credit2.animation.clip.length + 1.5f);
		Credit2.SetActiveRecursively(false);
		Credit1.animation.Rewind();
		Credit3.SetActiveRecursively(true);
		yield return new UnityEngine.WaitForSeconds(Credit3.animation.clip.length + 1.5f);
		Credit3.SetActiveRecursively(false);
		Credit1.animation.Rewind();
		Credit4.SetActiveRecursively(true);
		// The last wait is the clip length minus 7.5 s, so the fade starts 7.5 s before Credit4's
		// animation would end; for a 20 s clip that is after 12.5 s.
		yield return new UnityEngine.WaitForSeconds(Credit4.animation.clip.length - 7.5f);
		StartCoroutine_Auto(FadeAway());
	}

	public System.Collections.IEnumerator FadeAway()
	{
		FadeOut.SetActiveRecursively(true);
		yield return new UnityEngine.WaitForSeconds(3.8f);
		UnityEngine.Application.LoadLevel("S-Final-2");
	}

	public virtual void Main()
	{
	}
}
