/*
 * Runs the scenes that need no typing (the prologue, the quit warning and the two ending scenes)
 * by advancing simulated frames with Run and RunToEnd. Progress is read from the "[ name is shown
 * ]" lines and level notices that Frame and Load write to the output. RunToEnd returns as soon as
 * no coroutine or invoke is left pending, or when its bound has passed.
 */
using Xunit;

public class SceneTests
{
	[Fact]
	public void TheProloguePlaysFadesAndLoadsTheSplash()
	{
		Game game = new Game("SplashPrologue");
		// At 0.02 s a frame, three seconds are about 150 frames, and the fade has not started yet.
		game.player.Run(3f);
		Assert.DoesNotContain("FadeOut", game.output.ToString());
		game.player.RunToEnd(10f);
		Assert.Contains("[ FadeOut is shown ]", game.output.ToString());
		Assert.Contains("Level \"Splash\" was asked for", game.output.ToString());
	}

	[Fact]
	public void ReturnOrSpaceSkipsThePrologueToTheFade()
	{
		foreach (string key in new[] { "<Return>", "<Space>" })
		{
			Game game = new Game("SplashPrologue");
			// Send runs exactly one Frame for the key. The fade must therefore show in that same
			// frame.
			game.player.Send(key);
			Assert.Contains("[ FadeOut is shown ]", game.output.ToString());
			// Once the fade has run, the request for Splash finds no script and stops the player.
			game.player.Run(3.1f);
			Assert.True(game.player.stopped);
		}
	}

	[Fact]
	public void EscapeShowsTheQuitWarning()
	{
		Game game = new Game("Escape");
		Assert.Contains("== Warning ==", game.Screen);
		Assert.Contains("[ Yes, quit the game ]", game.Screen);
		Assert.Contains("[ Cancel ]", game.Screen);
	}

	[Fact]
	public void TheCreditsShowInTurnThenTheEndingCall()
	{
		Game game = new Game("Final1");
		game.player.Run(3f);
		Assert.Contains("[ Credit2 is shown ]", game.output.ToString());
		Assert.DoesNotContain("Credit3", game.output.ToString());
		game.player.RunToEnd(20f);
		string output = game.output.ToString();
		// Order is checked by where each name first appears in the output.
		Assert.True(output.IndexOf("Credit3") < output.IndexOf("Credit4") && output.IndexOf("Credit4") < output.IndexOf("FadeOut"));
		// The scene field holds the script's name. A request for either S-Final-2 or Final2 ends
		// with Final2 loaded.
		Assert.Equal("Final2", game.player.scene);
	}

	[Fact]
	public void TheEndingCallShowsEverySubtitleBeforeTheLogos()
	{
		Game game = new Game("Final2");
		game.player.Run(12f);
		// Screen holds only the GUI lines of the last printed frame, so here just one subtitle is
		// on view.
		Assert.Equal("- It is done.", game.Screen);
		game.player.RunToEnd(200f);
		string output = game.output.ToString();
		Assert.True(output.IndexOf("- Understood.") < output.IndexOf("[ CytazaLogoBig is shown ]"));
		Assert.Contains("Level \"Splash\" was asked for", output);
	}
}
