/*
 * Checks the first screens of a new game: the intro, the more and m commands that page through it
 * into room A, and that any other input leaves the intro where it is.
 */
using Xunit;

public class StartTests
{
	[Fact]
	public void StartShowsTheIntroScreen()
	{
		Game game = new Game();
		Assert.Contains("[intro]", game.Screen);
		// The Player constructor runs one frame, so Screen holds the intro before any line is
		// sent.
		Assert.Contains(">>New game created.", game.Screen);
	}

	[Fact]
	public void MoreLeadsThroughTheIntroIntoRoomADucking()
	{
		Game game = new Game();
		Assert.Contains("[intro1]", game.Play("more"));
		Assert.Contains("[intro2]", game.Play("m"));
		Assert.Contains("[intro3]", game.Play("more"));
		Assert.Contains("[roomA]", game.Play("more"));
		Assert.Contains("You are ducking on the floor.", game.Play("score"));
		Assert.Contains("You are already ducking on the floor!", game.Play("duck"));
	}

	[Fact]
	public void AnythingElseStaysOnTheIntroScreen()
	{
		Game game = new Game();
		game.Play("go north");
		// The intro must still be the first line on screen, not just somewhere on it.
		Assert.StartsWith("[intro]", game.Screen);
	}
}
