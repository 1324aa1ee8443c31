// Stand-ins for two community add-ons the scripts call: PlayerPrefsX (bools and int arrays kept in PlayerPrefs)
// and PackedSprite (a sprite-animation component; it keeps which animation plays and draws nothing).
using System.Linq;
using UnityEngine;

public static class PlayerPrefsX
{
	public static void SetBool(string name, bool value)
	{
		PlayerPrefs.SetInt(name, value ? 1 : 0);
	}

	public static bool GetBool(string name)
	{
		return PlayerPrefs.GetInt(name) == 1;
	}

	public static void SetIntArray(string key, int[] intArray)
	{
		PlayerPrefs.SetString(key, string.Join(",", intArray));
	}

	public static int[] GetIntArray(string key)
	{
		string saved = PlayerPrefs.GetString(key);
		return saved == string.Empty ? new int[0] : saved.Split(',').Select(int.Parse).ToArray();
	}
}

public class PackedSprite : MonoBehaviour
{
	public string playing = string.Empty;

	public virtual void PlayAnim(string name)
	{
		playing = name;
	}

	public virtual void StopAnim()
	{
		playing = string.Empty;
	}
}
