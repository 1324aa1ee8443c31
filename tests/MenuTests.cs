/*
 * Drives the pause menu, the video settings, the two quit prompts and command recall, with every
 * test starting in room A through Game.InRoomA. A sent line clicks a button only when that caption
 * is on screen; any other line is typed and entered. Time.timeScale and Screen are static and
 * shared by all players. Each new Player resets them to 1 and 1024x768, and tests run one at a
 * time, so a paused or resized game does not carry into the next test.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void EscapePausesAndResumeGoesOn()
	{
		Game game = Game.InRoomA();
		// The angle brackets make Send parse the text as KeyCode.Escape and press it, instead of
		// typing the word.
		string paused = game.Play("<Escape>");
		Assert.Contains("== Game Paused ==", paused);
		Assert.Contains("[ Video Settings ]", paused);
		// While the scale is 0, Frame computes a deltaTime of 0, so simulated time stands still
		// while the menu is open.
		Assert.Equal(0f, Time.timeScale);
		Assert.DoesNotContain(">score", game.Play("score"));
		Assert.DoesNotContain("Game Paused", game.Play("Resume"));
		Assert.Equal(1f, Time.timeScale);
		Assert.Contains(">score", game.Play("score"));
	}

	[Fact]
	public void EscapeAgainClosesThePause()
	{
		Game game = Game.InRoomA();
		game.Play("<Escape>");
		Assert.DoesNotContain("Game Paused", game.Play("<Escape>"));
	}

	[Fact]
	public void ChangingTheResolutionSetsItAndLoadsTheSplash()
	{
		Game game = Game.InRoomA();
		game.Play("<Escape>", "Video Settings");
		// This is the 1024x768 that the Player constructor set through Screen.SetResolution.
		Assert.Contains("Current: 1024x768", game.Screen);
		Assert.DoesNotContain("[ 1920x1080 ]", game.Screen);
		// Clicking a resolution does not apply it; it only offers a confirm button and a way back.
		Assert.Contains("[ Change to 1280x720 ]", game.Play("1280x720"));
		Assert.Contains("[ Go Back ]", game.Screen);
		// Confirming sets the resolution and asks for the Splash level. Load finds no script by
		// that name, prints its notice and stops the player.
		game.Play("Change to 1280x720");
		Assert.Equal(1280, UnityEngine.Screen.width);
		Assert.Equal(720, UnityEngine.Screen.height);
		Assert.True(game.player.stopped);
		Assert.Contains("Level \"Splash\" was asked for", game.output.ToString());
	}

	[Fact]
	public void QuitAsksAndCancelResumes()
	{
		Game game = Game.InRoomA();
		game.Play("<Escape>");
		Assert.Contains("You saved your game, right?", game.Play("Quit"));
		Assert.DoesNotContain("Quit Game", game.Play("Cancel"));
		Assert.False(game.player.stopped);
		// Escape must not bring back the quit prompt that Cancel closed.
		Assert.DoesNotContain("Quit Game", game.Play("<Escape>"));
		game.Play("Quit", "Yes, quit the game");
		Assert.True(game.player.stopped);
	}

	[Fact]
	public void UpArrowRecallsTheLastCommand()
	{
		Game game = Game.InRoomA();
		Assert.Contains("[Your New score is 40/1250 ]", game.Play("look through window"));
		// Each key is a separate Send: the first recalls the last command and the second enters
		// it.
		game.Play("<UpArrow>", "<Return>");
		Assert.Contains(">look through window", game.Screen);
		// Running the recalled command again does not award the window score a second time.
		Assert.DoesNotContain("New score", game.Screen);
	}

	[Fact]
	public void QuitWarnsAndSayonaraQuits()
	{
		Game game = Game.InRoomA();
		Assert.Contains("type \"sayonara\"", game.Play("quit"));
		Assert.False(game.player.stopped);
		game.Play("sayonara");
		Assert.True(game.player.stopped);
	}
}
