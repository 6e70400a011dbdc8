using Xunit;

public class TurnTests
{
    [Fact]
    public void ElevenTapsOverRestartsStillTurnTheLastShapeTapped()
    {
        Game game = Game.AtLevel("Easy", 1);
        for (int i = 0; i < 10; i++)
        {
            game.Run("click -1 2", "press Refresh", "wait 0.1");
        }
        Assert.Contains("shape 0: square at (-1, 2), z 6, scale 1, colour (255, 255, 255), turning", game.Show("click -1 2", "show"));
    }
}
