/// <summary>
/// Serializable records for world objects with no behaviour. MyItem and MyDoor keep current fields
/// such as status, location, isOpen, isLocked and openable beside copies named original or Original
/// that hold starting values, plus text strings for each state; Inv pairs a location with a count.
/// </summary>
[System.Serializable]
public class MyItem
{
	public string name;

	public string name_save;

	public bool removable;

	public string removable_reason;

	public string desc;

	public string look;

	public string location;

	public string original_location;

	public bool openable;

	public bool openable_original;

	public bool read;

	public string read_desc;

	public int works;

	public int works_original;

	public string worksDesc;

	public object key;

	/// <summary>
	/// Open and locked states are stored as ints rather than bools, while openable is a bool.
	/// </summary>
	public int isOpen;

	public int isLocked;

	public int isOpen_Original;

	public int isLocked_Original;

	public string closed;

	public string open;

	public string locked;

	public string unlocked;

	public string status;

	public string original_status;

	/// <summary>
	/// Typed as object, so any value can be stored here; the same holds for key and turn.
	/// </summary>
	public object Container;

	public int Size;

	public object turn;

	public string turn_reason;

	public string turn_off;

	public string turn_on;

	public int Credits;
}

[System.Serializable]
public class MyDoor
{
	public string name;

	public string name_save;

	public string position;

	public string look;

	public string location;

	public string original_location;

	public string status;

	public string status_original;

	public string open;

	public string closed;

	public string locked;

	public string unlocked;

	public int isOpen;

	public int isLocked;

	public int isOpen_Original;

	public int isLocked_Original;

	public string exit;

	public string to;

	public bool openable;

	public bool openable_original;

	public object lockeable;

	public int custom_message;

	public string custom_message_desc;

	public int knock;

	public string knock_desc;
}

[System.Serializable]
public class Inv
{
	public string location;

	public int count;
}
