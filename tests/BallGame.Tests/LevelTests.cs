using Xunit;

public class LevelTests
{
    [Fact]
    public void LevelIsLaidOutForItsDifficulty()
    {
        string shown = Game.AtLevel("Easy", 6).Show("show");
        Assert.Contains("scene 1, Easy level 6 (Level 6), background (135, 78, 78)", shown);
        Assert.Contains("shape 0: triangle at (-0.08, 1.1), z 270, scale 1, colour (255, 255, 255)", shown);
        Assert.Contains("shape 1: triangle at (0.8, 1.5), z 0, scale 1", shown);
        Assert.Contains("shape 2: square at (-0.87, -0.5), z 90, scale 1", shown);
        Assert.Contains("ball (0.25, 1.8), basket (0.5, -3.5)", shown);
    }

    [Fact]
    public void PreviousFromTheFirstLevelOfADifficultyLaysOutTheLastOfTheOneBefore()
    {
        string shown = Game.AtLevel("Medium", 31).Show("press Previous", "show");
        Assert.Contains("scene 1, Easy level 30 (Level 30)", shown);
        Assert.Contains("stone: triangle at (0.5, 2.1), z 0, scale 0.75, colour (85, 0, 0)", shown);
    }
}
