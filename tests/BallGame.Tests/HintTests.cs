/*
 * Checks the hint: the Hint button becomes interactable after eighty seconds of play, a TAP hint
 * pauses the game until the marked shape is tapped, and a HOLD hint does not pause.
 */
using UnityEngine;
using Xunit;

public class HintTests
{
    [Fact]
    public void AfterEightySecondsTheHintShowsWhereToTapAndPausesUntilThatShapeIsTapped()
    {
        Game game = Game.AtLevel("Easy", 3);
        // At 79 s the button still refuses the press.
        Assert.Contains("Hint is not interactable", game.Show("wait 79", "press Hint"));
        Assert.Contains("Hint on, hint button scale 3, hint shown", game.Show("wait 0.55", "show"));
        Assert.Contains("Hint on, hint button scale 1, hint shown", game.Show("wait 1", "show"));

        string shown = game.Show("press Hint", "show");
        Assert.Contains("paused", shown);
        Assert.Contains("hint TAP at (1.5, 0)", shown);
        game.Run("wait 1");
        Assert.Equal(0, Time.timeScale);

        // (1, 0) is where shape 1 lies, so this tap ends the pause.
        shown = game.Show("click 1 0", "show");
        Assert.Equal(1, Time.timeScale);
        Assert.DoesNotContain("paused", shown);
        Assert.DoesNotContain("hint TAP", shown);
        Assert.Contains("shape 1: triangle at (1, 0)", shown);
    }

    [Fact]
    public void AHoldHintShowsWithoutPausing()
    {
        string shown = Game.AtLevel("Easy", 1).Show("wait 80", "press Hint", "show");
        Assert.Contains("hint HOLD at (-1, 2)", shown);
        Assert.DoesNotContain("paused", shown);
    }
}
