/*
 * Feeds Scene.Main scripted key presses through a swapped console and checks the printed frame
 * lines for walking, facing, the camera following on x and the exit warp.
 */
using Xunit;

public class Tests
{
	static string[] Play(string input)
	{
		var output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Scene.Main();
		// Each input line prints one output line, so index i is frame i + 1; the trailing newline
		// leaves an empty last element.
		return output.ToString().Split(Environment.NewLine);
	}

	[Fact]
	public void PlayerWalksAndFacesTheWayItWalks()
	{
		var frames = Play("RightArrow\n\nLeftArrow\nRightArrow LeftArrow\n");
		Assert.Contains("facing 1 velocity 2", frames[0]);
		Assert.Contains("facing 1 velocity 0", frames[1]);
		Assert.Contains("facing -1 velocity -2", frames[2]);
		Assert.Contains("facing -1 velocity -2", frames[3]);
	}

	[Fact]
	public void CameraFollowsThePlayerAlongXOnly() =>
		Assert.Equal("player (2, 0, 0) facing 1 velocity 2 camera (2, 1, -10)", Play("RightArrow\nRightArrow\nRightArrow\n")[2]);

	[Fact]
	public void ExitWarpsThePlayerToTheEntryPlusOffset() =>
		Assert.StartsWith("player (0.5, 0, 0)", Play("RightArrow\nRightArrow\nRightArrow\nRightArrow\n")[3]);
}
