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

	// A new save file for each game, unless the game goes on with the last one (a later run).
	public Game(string scene = "TextAdventure", bool laterRun = false)
	{
		// Each new game gets its own prefs file, so games never share a save. A later run keeps
		// the path the last game set. This is process-wide state, which is why parallel tests are
		// turned off.
		if (!laterRun) Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", Path.Combine(Path.GetTempPath(), "cypher-tests", Guid.NewGuid() + ".txt"));
		// The same seed for every game, so runs repeat.
		Environment.SetEnvironmentVariable("UNITY_RANDOM_SEED", "1");
		Console.SetError(TextWriter.Null);
		player = new Player(scene, output);
	}

	public string Screen { get { return player.Screen; } }

	// Sends each line as typed, letting a second pass after each; returns what the last line printed.
	public string Play(params string[] lines)
	{
		int printed = 0;
		foreach (string line in lines)
		{
			// This marks where this line's output begins, so only the last line's text is
			// returned.
			printed = output.GetStringBuilder().Length;
			player.Send(line);
			player.Run(1f);
		}
		return output.ToString().Substring(printed);
	}

	// A later run that restores a game saved in room A and then changed, key=value, where the story is long to reach.
	public static Game RestoredWith(params string[] changes)
	{
		InRoomA().Play("save");
		string path = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS");
		string[] lines = File.ReadAllLines(path);
		foreach (string change in changes)
		{
			string[] keyValue = change.Split('=');
			// Prefs lines are tab-separated with the key second. A key not in the file gives -1
			// here, and the next line then throws.
			int i = Array.FindIndex(lines, l => l.Split('\t')[1] == keyValue[0]);
			// Keeps the first field and the key, and replaces only the value.
			lines[i] = lines[i].Split('\t')[0] + "\t" + keyValue[0] + "\t" + keyValue[1];
		}
		File.WriteAllLines(path, lines);
		// laterRun keeps the edited file, so the restore reads the changes.
		Game game = new Game(laterRun: true);
		game.Play("restore saved data");
		return game;
	}

	public static Game InRoomA()
	{
		Game game = new Game();
		// These inputs take the intro through to room A, where most tests begin.
		game.Play("more", "m", "more", "m");
		return game;
	}
}
