// Stand-in for the Unity player's start: loads the game's scripts and runs the scene named on the command line.
public static class Program
{
	public static int Main(string[] args)
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(TextAdventure).TypeHandle);
		return ConsolePlayer.Player.Main(args);
	}
}
