using Xunit;

public class TurnTests
{
    [Fact]
    public void TappingAShapeTurnsItOnceAtTheSpeedOfItsScale()
    {
        Game game = Game.AtLevel("Easy", 30);
        // A click on a shape is expected to produce the shapeClick sound.
        Assert.Contains("sound: shapeClick", game.Show("click 0.5 -0.1"));
        // Clicking the already turning shape again, or empty space, must give no click sound.
        Assert.DoesNotContain("sound: shapeClick", game.Show("click 0.5 -0.1", "click 2.5 -4"));
        string shown = game.Show("click 0.75 1.2", "wait 0.9", "show");
        // Shape 0 was tapped earlier and has a smaller scale than shape 1, and it reaches z 336
        // against 30.
        Assert.Contains("shape 0: triangle at (0.5, -0.1), z 336, scale 0.75, colour (255, 255, 0), turning", shown);
        Assert.Contains("shape 1: circle at (0.75, 1), z 30, scale 1.25, colour (0, 150, 255), turning", shown);
        Assert.Contains("stone: triangle at (0.5, 2.1), z 0, scale 0.75, colour (85, 0, 0)\n", shown);
    }

    [Fact]
    public void ElevenTapsOverRestartsStillTurnTheLastShapeTapped()
    {
        Game game = Game.AtLevel("Easy", 1);
        for (int i = 0; i < 10; i++)
        {
            // Each round taps, refreshes and waits, ten times over.
            game.Run("click -1 2", "press Refresh", "wait 0.1");
        }
        Assert.Contains("shape 0: square at (-1, 2), z 6, scale 1, colour (255, 255, 255), turning", game.Show("click -1 2", "show"));
    }
}
