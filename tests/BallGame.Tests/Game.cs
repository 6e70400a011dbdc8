using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A fresh start of the example's player on its own prefs file, with what it printed.
public class Game
{
    public readonly StringWriter Output = new StringWriter();
    public readonly Player Player;

    public Game(params string[] prefs)
    {
        // Lines are "key", a tab, then "i" or "s" and the value, as PlayerPrefs reads them.
        string file = Path.GetTempFileName();
        File.WriteAllLines(file, prefs);
        Player = new Player(file, Output);
    }

    // A game started in scene 1 on that difficulty and level, with every level unlocked.
    public static Game AtLevel(string difficulty, int level) => new Game("Difficulty\ts" + difficulty, "Level\ti" + level,
        "EasyMaxUnlockLevel\ti31", "MediumMaxUnlockLevel\ti61", "HardMaxUnlockLevel\ti90", "LevelScreen\ti1").Run("wait 0.1",
        "press Box" + ((level - 1) % 30 + 1), "wait 1");

    public Game Run(params string[] commands)
    {
        foreach (string command in commands)
        {
            Player.Run(command);
        }
        return this;
    }

    // What the player printed from now on.
    public string Show(params string[] commands)
    {
        // Only output from these commands is returned.
        Output.GetStringBuilder().Clear();
        Run(commands);
        return Output.ToString();
    }
}
