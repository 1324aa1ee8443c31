/*
 * Checks saving and restoring through PlayerPrefs. Each Game gets a new save file unless laterRun
 * is set. In that case the new Player reloads the file the previous game wrote, which stands for
 * quitting and starting the program again.
 */
using Xunit;

public class SaveTests
{
	[Fact]
	public void ASavedGameIsRestoredInALaterRun()
	{
		Game game = Game.InRoomA();
		game.Play("look through window", "take multi-card", "rub eyes");
		Assert.Contains("\"restore saved data\"", game.Play("restore"));
		Assert.Contains(">>Game Saved.", game.Play("save"));
		// Quitting stops the first player, so only the later run drives the scripts from here on.
		game.Play("sayonara");

		// laterRun leaves UNITY_PLAYERPREFS on the file that was just saved, so this run starts
		// from the intro with that save available.
		Game later = new Game(laterRun: true);
		Assert.Contains("[intro]", later.Screen);
		string restored = later.Play("restore saved data");
		Assert.Contains("[roomA]", restored);
		Assert.Contains(">>Game Restored.", restored);
		Assert.Contains("[ Your current score is 100 ]", later.Play("score"));
		Assert.Contains("multi-card", later.Play("i"));
		later.Play("save");
		// Save-file entries hold the key and the value on one line, separated by a tab, so the
		// flag set by rub eyes appears here as the value 1.
		Assert.Contains("RubBool\t1", System.IO.File.ReadAllText(System.Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS")));
	}

	[Fact]
	public void WithoutASaveThereIsNothingToRestore()
	{
		Game game = Game.InRoomA();
		string answer = game.Play("restore saved data");
		Assert.Contains(">>There are no saved games to restore from.", answer);
		// When there is nothing to restore, the player stays in room A.
		Assert.Contains("[roomA]", answer);
	}

	[Fact]
	public void RestartWarnsAndEraseDataStartsANewGameWithoutTheSave()
	{
		Game game = Game.InRoomA();
		game.Play("look through window", "save");
		Assert.Contains("\"erase data and restart\"", game.Play("restart"));
		// The erase command starts a new game inside the same run; no new Player is made.
		Assert.Contains("[intro]", game.Play("erase data and restart"));
		game.Play("more", "more", "more", "more");
		Assert.Contains("[ Your current score is 0 ]", game.Play("score"));
		// The save made before the restart is gone.
		Assert.Contains(">>There are no saved games to restore from.", game.Play("restore saved data"));
	}

	[Fact]
	public void NoSavingWhileDead()
	{
		Game game = Game.InRoomA();
		game.Play("stand up", "look");
		Assert.Contains("You can't save in here Cypher!", game.Play("save"));
	}
}
