using Xunit;

public class StartTests
{
	[Fact]
	public void StartShowsTheIntroScreen()
	{
		Game game = new Game();
		Assert.Equal("intro", game.adventure.location);
		Assert.StartsWith("[intro]", game.Screen);
		Assert.Contains(">>New game created.", game.Screen);
	}
}
