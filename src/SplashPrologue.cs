/*
 * Plays a prologue animation, then shows a fade object, hides the animation and loads the "Splash"
 * scene, either on a timer or when Return or Space is pressed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SplashPrologue : MonoBehaviour
{
    public GameObject FadeOut;

    public GameObject TheAnimation;

    public SplashPrologue() {
    }
    
    public IEnumerator Start()
    {
        // The fade starts 66 seconds before the clip ends; for example, a 100-second clip fades at
        // 34 seconds.
        yield return new WaitForSeconds(TheAnimation.animation.clip.length - 66);
        StartCoroutine(FadeAway());
    }
    
    public IEnumerator FadeAway()
    {
        FadeOut.SetActiveRecursively(true);
        // The animation is hidden only after 1.48 seconds, and the scene loads 1.5 seconds after
        // that.
        yield return new WaitForSeconds(1.480F);
        TheAnimation.SetActiveRecursively(false);
        print("done");
        yield return new WaitForSeconds(1.5F);
        Application.LoadLevel("Splash");
    }

    public void Update()
    {
        // Each key press starts a new FadeAway, separate from any that is already running.
        if (Input.GetKeyDown(KeyCode.Return)) StartCoroutine(FadeAway());
        if (Input.GetKeyDown(KeyCode.Space)) StartCoroutine(FadeAway());
    }
}
