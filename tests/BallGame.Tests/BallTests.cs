/*
 * Checks what happens when the ball hits the basket or leaves the screen: the level complete
 * screen, its stars and saved score, and the restart of the level.
 */
using UnityEngine;
using Xunit;

public class BallTests
{
    [Fact]
    public void TheBallInTheBasketCompletesTheLevel()
    {
        // AtLevel reaches Medium level 34 through Box4, since (34 - 1) % 30 + 1 = 4.
        Game game = Game.AtLevel("Medium", 34);
        // A velocity that is not zero, so the assertion below shows that the basket hit stops the
        // ball.
        ObjectController._Instance.ball.GetComponent<Rigidbody2D>().velocity = new Vector2(1, -3);
        string shown = game.Show("hit basket", "show");
        Assert.Equal(new Vector2(0, 0), ObjectController._Instance.ball.GetComponent<Rigidbody2D>().velocity);
        Assert.DoesNotContain("level complete", shown);
        // 3.6 s at a step of 1/60 s is 216 frames.
        shown = game.Show("wait 3.6", "show");
        Assert.Contains("sound: levelComplete", shown);
        Assert.Contains("level complete: 1 stars", shown);
        Assert.Contains("level complete: 3 stars, smile", game.Show("wait 2", "show"));
        Assert.Equal(3, PlayerPrefs.GetInt("L34"));
        // The unlock limit stays at the 61 that AtLevel saved.
        Assert.Equal(61, PlayerPrefs.GetInt("MediumMaxUnlockLevel"));
    }

    [Fact]
    public void StarsFollowThePlayTime()
    {
        Assert.Contains("level complete: 2 stars", Game.AtLevel("Easy", 19).Show("wait 14", "hit basket", "wait 6", "show"));
        Assert.Contains("level complete: 1 stars", Game.AtLevel("Easy", 2).Show("wait 20", "hit basket", "wait 6", "show"));
        Assert.Equal(1, PlayerPrefs.GetInt("L2"));
    }

    [Fact]
    public void TheBallLeavingTheScreenRestartsTheLevel()
    {
        Game game = Game.AtLevel("Hard", 62);
        // The ball is put below the screen before it hits the edge, and the test expects the level
        // to start again about three seconds later.
        ObjectController._Instance.ball.transform.position = new Vector3(3, -6, 0);
        Assert.Contains("ball (3, -6) hidden", game.Show("hit edge", "show"));
        string shown = game.Show("wait 3.1", "show");
        Assert.Contains("play time 0.1", shown);
        Assert.DoesNotContain("hidden", shown);
        Assert.DoesNotContain("level complete", shown);
        Assert.Contains("Hard level 2 (Level 62)", shown);
        Assert.Contains("ball (1, 2)", shown);
    }
}
