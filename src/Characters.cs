/// <summary>
/// Plain serializable records of character state with no behaviour: MyPlayer holds the player's
/// look, pose text and integer flags, while MyCharacter holds an NPC's text, current and original
/// status and location, motion flags and talk data.
/// </summary>
[System.Serializable]
public class MyPlayer
{
	public string look;

	public string status;

	public string ducking;

	public string standing;

	public string pos;

	public int isWired;

	public int isDucking;

	public string Alias;

	public int isSmoking;
}

[System.Serializable]
public class MyCharacter
{
	public string name;

	public string name_save;

	public string look;

	public string status;

	public string original_status;

	public int follow;

	public string location;

	public string original_location;

	public object item;

	public int item_showed;

	public bool force_in_motion;

	public bool isArmed;

	public int move0;

	public int move1;

	public int[] Talk_Int;

	public UnityScript.Lang.Array Talk_1st;

	public UnityScript.Lang.Array Talk_2st;

	public MyCharacter()
	{
		// Allocated with 45 slots on construction; the two talk arrays are left unset.
		Talk_Int = new int[45];
	}
}
