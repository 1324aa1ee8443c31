[System.Serializable]
public class MyPlayer
{
	public object look;

	public object status;

	public object ducking;

	public object standing;

	public object pos;

	public int isWired;

	public int isDucking;

	public string Alias;

	public int isSmoking;
}

[System.Serializable]
public class MyCharacter
{
	public object name;

	public object name_save;

	public object look;

	public object status;

	public object original_status;

	public int follow;

	public object location;

	public object original_location;

	public object item;

	public int item_showed;

	public int[] Talk_Int;

	public UnityScript.Lang.Array Talk_1st;

	public UnityScript.Lang.Array Talk_2st;

	public MyCharacter()
	{
		Talk_Int = new int[45];
	}
}
