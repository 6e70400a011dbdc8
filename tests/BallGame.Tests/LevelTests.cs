/*
 * Checks how a level is laid out, its background for each band of ten levels, and how Next,
 * Previous, Continue, Refresh and Replay move between levels under the saved unlock limits.
 */
using UnityEngine;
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
        // Show prints only the z angle, so the half turn of shape 1 about y is checked on its
        // rotation, whose eulerAngles give (0, 180, 0).
        Assert.Equal(new Vector3(0, 180, 0), LevelController._Instance.GetTransforms()[1].rotation.eulerAngles);
    }

    [Fact]
    public void EachBandOfTenLevelsHasItsBackground()
    {
        Assert.Contains("Easy level 20 (Level 20), background (135, 106, 78)", Game.AtLevel("Easy", 20).Show("show"));
        Assert.Contains("Medium level 1 (Level 31), background (106, 106, 78)", Game.AtLevel("Medium", 31).Show("show"));
        Assert.Contains("Medium level 20 (Level 50), background (106, 78, 106)", Game.AtLevel("Medium", 50).Show("show"));
        Assert.Contains("Hard level 20 (Level 80), background (78, 78, 135)", Game.AtLevel("Hard", 80).Show("show"));
        Assert.Contains("Hard level 21 (Level 81), background (78, 135, 78)", Game.AtLevel("Hard", 81).Show("show"));
    }

    [Fact]
    public void NextAndPreviousFollowTheUnlockRules()
    {
        // Only Easy levels 1 to 3 are unlocked and Box2 opens level 2, so both buttons are on; at
        // level 3 Next is off, and two presses of Previous reach level 1, where Previous is off.
        Game game = new Game("Difficulty\tsEasy", "EasyMaxUnlockLevel\ti3", "LevelScreen\ti1").Run("wait 0.1", "press Box2", "wait 1");
        Assert.Contains("buttons: Previous on, Next on", game.Show("show"));
        Assert.Contains("Easy level 3 (Level 3)", game.Show("press Next", "show"));
        Assert.Contains("buttons: Previous on, Next off", game.Show("show"));
        Assert.Contains("buttons: Previous off, Next on", game.Show("press Previous", "press Previous", "show"));

        // No MediumMaxUnlockLevel is saved, so it reads 0, and on Medium level 1 the test expects
        // neither button to be on.
        game = new Game("Difficulty\tsMedium", "EasyMaxUnlockLevel\ti29", "LevelScreen\ti1").Run("wait 0.1", "press Box1", "wait 1");
        Assert.Contains("buttons: Previous off, Next off", game.Show("show"));
    }

    [Fact]
    public void NextFromTheLastLevelOfADifficultyGoesOnToTheNext()
    {
        Game game = Game.AtLevel("Easy", 30);
        Assert.Contains("scene 1, Medium level 1 (Level 31)", game.Show("press Next", "show"));
        Assert.Equal(31, PlayerPrefs.GetInt("Level"));
        // Completing Medium level 60 and pressing Continue is expected to go on to Hard level 1,
        // which is Level 61.
        Assert.Contains("scene 1, Hard level 1 (Level 61)", Game.AtLevel("Medium", 60).Show("hit basket", "wait 4", "press Continue", "show"));
    }

    [Fact]
    public void PreviousFromTheFirstLevelOfADifficultyLaysOutTheLastOfTheOneBefore()
    {
        string shown = Game.AtLevel("Medium", 31).Show("press Previous", "show");
        Assert.Contains("scene 1, Easy level 30 (Level 30)", shown);
        // A stone is a clone that is not in GetTransforms, so it is printed without a shape
        // number.
        Assert.Contains("stone: triangle at (0.5, 2.1), z 0, scale 0.75, colour (85, 0, 0)", shown);
    }

    [Fact]
    public void RestartLaysTheLevelOutAnew()
    {
        Game game = Game.AtLevel("Easy", 1);
        // The ball is moved away so the test can see Refresh put it back at (-1, 2).
        ObjectController._Instance.ball.transform.position = new Vector3(0, -3, 0);
        string shown = game.Show("click -1 2", "wait 2", "press Refresh", "show");
        Assert.Contains("play time 0.0", shown);
        // The newline right after the colour means shape 0 carries no turning mark after Refresh,
        // although (-1, 2) was tapped before.
        Assert.Contains("shape 0: square at (-1, 2), z 0, scale 1, colour (255, 255, 255)\n", shown);
        Assert.Contains("ball (-1, 2)", shown);

        // Replay after a completed level is expected to start it again with no complete screen.
        shown = game.Show("wait 2", "hit basket", "wait 4", "press Replay", "show");
        Assert.Contains("play time 0.0", shown);
        Assert.DoesNotContain("level complete", shown);
    }
}
