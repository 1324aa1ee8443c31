/*
 * Checks the typed settings commands in room A. Toggles are checked to answer differently when
 * already in the asked state, and a score is checked to be awarded only once.
 */
using Xunit;

public class SettingsTests
{
	[Fact]
	public void CameraMovementTurnsOffOnceAndOnAgain()
	{
		Game game = Game.InRoomA();
		Assert.Contains(">>Camera movement turned off.", game.Play("turn camera movement off"));
		Assert.Contains(">>Camera movement it's already off.", game.Play("turn camera movement off"));
		Assert.Contains(">>Camera movement turned on.", game.Play("turn camera movement on"));
	}

	[Fact]
	public void FlickeringStopsAndStarts()
	{
		Game game = Game.InRoomA();
		Assert.Contains("Flickering stopped.", game.Play("stop flickering"));
		Assert.Contains("Flickering resumed.", game.Play("start flickering"));
		Assert.Contains("It is already turned on", game.Play("start flickering"));
		// Frame writes the shown line into the whole output, not into one command's reply, so the
		// full output is searched.
		Assert.Contains("[ ScanHolder is shown ]", game.output.ToString());
	}

	[Fact]
	public void StoppingSmokingScoresOnce()
	{
		Game game = Game.InRoomA();
		Assert.Contains("[Your New score is 40/1250 ]", game.Play("stop smoking"));
		Assert.Contains("you don't have one on", game.Play("stop smoking"));
		Assert.Contains(">>That's not good for your health.", game.Play("start smoking"));
		// Stopping a second time, after smoking again, gives no further points.
		Assert.DoesNotContain("New score", game.Play("stop smoking"));
		// The total stays at 40 from the first stop only.
		Assert.Contains("[ Your current score is 40 ]", game.Play("score"));
	}

	[Fact]
	public void VersionAndHelpAnswer()
	{
		Game game = Game.InRoomA();
		Assert.Contains("Version 1.0", game.Play("version"));
		Assert.Contains("came with a manual", game.Play("help"));
	}
}
