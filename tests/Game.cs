using System;
using System.IO;
using ConsolePlayer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs a scene through the console player, as a person at the keyboard would.
public class Game
{
	public readonly Player player;

	public readonly StringWriter output = new StringWriter();

	public static string NewSaveFile()
	{
		string path = Path.Combine(Path.GetTempPath(), "cypher-tests", Guid.NewGuid() + ".txt");
		Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", path);
		return path;
	}

	public Game(string scene = "TextAdventure", bool newSave = true)
	{
		if (newSave) NewSaveFile();
		Console.SetError(TextWriter.Null);
		player = new Player(scene, output);
	}

	public TextAdventure adventure { get { return (TextAdventure)player.script; } }

	public string Screen { get { return player.Screen; } }

	// Sends each line as typed, letting a second pass after each.
	public string Play(params string[] lines)
	{
		foreach (string line in lines)
		{
			player.Send(line);
			player.Run(1f);
		}
		return Screen;
	}
}
