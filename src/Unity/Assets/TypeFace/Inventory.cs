[System.Serializable]
public class MyItem
{
	public object name;

	public object name_save;

	public bool removable;

	public object removable_reason;

	public object desc;

	public object look;

	public object location;

	public object original_location;

	public bool openable;

	public bool openable_original;

	public bool read;

	public object read_desc;

	public int works;

	public int works_original;

	public object worksDesc;

	public object key;

	public int isOpen;

	public int isLocked;

	public int isOpen_Original;

	public int isLocked_Original;

	public object closed;

	public object open;

	public object locked;

	public object unlocked;

	public object status;

	public object original_status;

	public object Container;

	public object Size;

	public object turn;

	public object turn_reason;

	public object turn_off;

	public object turn_on;

	public int Credits;
}

[System.Serializable]
public class MyDoor
{
	public object name;

	public object name_save;

	public object position;

	public object look;

	public object location;

	public object original_location;

	public object status;

	public object status_original;

	public object open;

	public object closed;

	public object locked;

	public object unlocked;

	public int isOpen;

	public int isLocked;

	public int isOpen_Original;

	public int isLocked_Original;

	public string exit;

	public object to;

	public object openable;

	public object openable_original;

	public object lockeable;

	public int custom_message;

	public string custom_message_desc;

	public int knock;

	public string knock_desc;
}

[System.Serializable]
public class Inv
{
	public object location;

	public int count;
}
