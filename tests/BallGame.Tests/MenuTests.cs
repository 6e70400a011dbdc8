using UnityEngine;
using Xunit;

public class MenuTests
{
    [Fact]
    public void OpeningShowsTheMainScreenOrTheLevelScreenWithItsSoundIconAndDifficulty()
    {
        Assert.Contains("scene 0, main screen", new Game().Show("show"));

        // A stored LevelScreen of 1 opens the level screen and is then set back to 0.
        string shown = new Game("LevelScreen\ti1", "Difficulty\tsHard", "sound\ti1").Show("show");
        Assert.Contains("sound off, icon soundOff", shown);
        Assert.Contains("scene 0, level screen", shown);
        // The chosen difficulty is (138, 138, 0) and the others are (16, 72, 60).
        Assert.Contains("Easy (16, 72, 60), Medium (16, 72, 60), Hard (138, 138, 0)", shown);
        Assert.Equal(0, PlayerPrefs.GetInt("LevelScreen"));
    }

    [Fact]
    public void AFirstRunTakesEasyAndBoxOneLaysOutEasyLevelOne()
    {
        Game game = new Game();
        // With no difficulty stored, a first run picks Easy.
        Assert.Contains("difficulty Easy: Easy (138, 138, 0), Medium (16, 72, 60), Hard (16, 72, 60)", game.Show("click 0 0.5", "wait 1", "show"));
        string shown = game.Show("press Box1", "wait 1", "show");
        Assert.Contains("shape 0: square at (-1, 2)", shown);
        Assert.Contains("ball (-1, 2), basket (1, -3.5)", shown);
    }

    [Fact]
    public void TappingTheBigCircleReopensTheMenuOnTheLevelScreen()
    {
        Game game = new Game();
        // A letter O and a unit suffix are not numbers, so both give the usage line.
        Assert.StartsWith("commands:", game.Show("click 0 O.5"));
        Assert.StartsWith("commands:", game.Show("wait 1s"));
        // For 0.3 s only the button sound plays. The scene reload shows 0.2 s later.
        Assert.Equal("sound: button\n", game.Show("click 0.5 1.5", "wait 0.3"));
        string shown = game.Show("wait 0.2", "show");
        Assert.Contains("scene 0 loaded", shown);
        Assert.Contains("scene 0, level screen", shown);
    }

    [Fact]
    public void HelpAndBackSwapTheScreens()
    {
        Game game = new Game();
        Assert.Contains("scene 0, help screen", game.Show("press Help", "show"));
        Assert.Contains("scene 0, main screen", game.Show("press HelpBack", "show"));

        game = new Game("LevelScreen\ti1");
        // The flag is set again after the start, so that Back can be seen clearing it.
        PlayerPrefs.SetInt("LevelScreen", 1);
        Assert.Contains("scene 0, main screen", game.Show("press Back", "show"));
        Assert.Equal(0, PlayerPrefs.GetInt("LevelScreen"));
    }

    [Fact]
    public void ChoosingADifficultyHighlightsItAndRefreshesTheBoxes()
    {
        string shown = new Game("LevelScreen\ti1", "Difficulty\tsEasy", "MediumMaxUnlockLevel\ti33").Show("press Medium", "show");
        Assert.Equal("Medium", PlayerPrefs.GetString("Difficulty"));
        Assert.Contains("difficulty Medium: Easy (16, 72, 60), Medium (138, 138, 0), Hard (16, 72, 60)", shown);
        // Medium unlocked to 33 leaves boxes 1 to 3 open.
        Assert.Contains("Box3 open, Box4 locked", shown);
    }

    [Fact]
    public void LevelBoxesShowTheirLocksAndStars()
    {
        string shown = new Game("LevelScreen\ti1", "Difficulty\tsHard", "HardMaxUnlockLevel\ti62", "L61\ti3", "L62\ti1", "L3\ti2").Show("show");
        // Hard boxes read L61 and L62. Easy's L3 does not show on Box3.
        Assert.Contains("Box1 open***, Box2 open*, Box3 locked,", shown);

        shown = new Game("LevelScreen\ti1", "Difficulty\tsMedium").Show("show");
        // With no unlock stored, only Box1 is open.
        Assert.Contains("Box1 open, Box2 locked,", shown);
    }

    [Fact]
    public void PickingALevelBoxStartsItsLevelUnlessLocked()
    {
        Game game = new Game("LevelScreen\ti1", "Difficulty\tsMedium", "MediumMaxUnlockLevel\ti33");
        // A locked box does nothing and prints nothing.
        Assert.Equal("", game.Show("press Box4", "wait 1"));
        // The level is checked both 0.45 s and 0.55 s after the press.
        Assert.Contains("scene 1, Medium level 3 (Level 33)", game.Show("press Box3", "wait 0.45", "show", "wait 0.1", "show"));
        Assert.Equal(33, PlayerPrefs.GetInt("Level"));
    }

    [Fact]
    public void SoundTurnsOffAndOnAgain()
    {
        Game game = new Game("LevelScreen\ti1");
        string shown = game.Show("press Sound", "show");
        // Turning sound off plays no click, but turning it on plays one.
        Assert.DoesNotContain("sound: button", shown);
        Assert.Contains("sound off, icon soundOff", shown);
        Assert.True(AudioManagerSource("musicSource").mute && AudioManagerSource("audioSource").mute);

        shown = game.Show("press Sound", "show");
        Assert.Contains("sound: button", shown);
        Assert.Contains("sound on, icon soundOn", shown);
        Assert.False(AudioManagerSource("musicSource").mute || AudioManagerSource("audioSource").mute);
    }

    /// <summary>
    /// AudioManager's fields are read by name through reflection.
    /// </summary>
    private static AudioSource AudioManagerSource(string name) => (AudioSource)typeof(AudioManager).GetField(name).GetValue(AudioManager._Instance);

    [Fact]
    public void RateUsAndSharingOpenTheirPagesAfterAMoment()
    {
        Game game = new Game();
        // The page opens between 0.2 s and 0.3 s after the press.
        Assert.DoesNotContain("open", game.Show("press RateUs", "wait 0.2"));
        Assert.Contains("open https://play.google.com/store/apps/details?id=com.syteFen.BallGame", game.Show("wait 0.1"));
        Assert.Contains("open https://www.facebook.com/syteFen3/", game.Show("press Facebook", "wait 0.3"));
        Assert.Contains("open http://instagram.com/syteFen", game.Show("press Instagram", "wait 0.3"));
    }

    [Fact]
    public void TheDemoBallIsPutBackBesideTheSquare()
    {
        // The demo ball goes back 0.25 left of the square and 0.25 above it.
        Assert.Contains("demo ball (0.55, -2.25, 0), square (0.8, -2.5, 0)", new Game().Show("hit edge", "show"));
    }

    [Fact]
    public void TheBackKeyQuits()
    {
        Game game = new Game();
        // Run returns false once the back key has quit the game.
        Assert.False(game.Player.Run("back"));
        Assert.Contains("Application.Quit", game.Output.ToString());
    }

    [Fact]
    public void TheInGameMenuOpensClosesAndLeadsHomeOrToTheLevels()
    {
        Game game = Game.AtLevel("Easy", 2);
        Assert.Contains("; menu open", game.Show("press Menu", "show"));
        // A tap at (0, -2) closes the menu.
        Assert.DoesNotContain("; menu open", game.Show("click 0 -2", "show"));
        // The scene change needs the 0.6 s wait.
        Assert.Contains("scene 0, main screen", game.Show("press Menu", "press Home", "wait 0.6", "show"));

        game = Game.AtLevel("Easy", 2);
        Assert.Contains("scene 0, level screen", game.Show("press Menu", "press Levels", "wait 0.6", "show"));
    }
}
