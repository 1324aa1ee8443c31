// Stand-in for the Unity player's start: runs the scene named on the command line.
public static class Program
{
	public static int Main(string[] args)
	{
		return ConsolePlayer.Player.Main(args);
	}
}
