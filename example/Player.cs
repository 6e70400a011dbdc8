// Does the Unity player's part for the game: loads scene 0, runs frames at a fixed step and turns typed commands
// into the player's touches, button clicks and keys. What a player would see or hear is written to the output.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Player
{
    private const int TapFrames = 6; // a finger's tap lasts about 0.1 s
    private readonly TextWriter output;

    /// <summary>
    /// Resets the static flags of PlayerLoop, Input and Time that an earlier Player may have left
    /// set. Setting PlayerPrefs.path clears the stored values and reloads them from prefsFile.
    /// LoadScene is called outside a frame, so scene 0 is built at once, before the two frames run.
    /// </summary>
    public Player(string prefsFile, TextWriter output)
    {
        this.output = output;
        PlayerLoop.output = output.WriteLine;
        PlayerLoop.quit = false;
        Input.mouseHeld = Input.mouseDown = false;
        Time.timeScale = 1;
        PlayerPrefs.path = prefsFile;
        SceneManager.RegisterScene(0, Scenes.BuildMenu);
        SceneManager.RegisterScene(1, Scenes.BuildGame);
        SceneManager.LoadScene(0);
        Frames(2); // the level screen's boxes are set in the second frame
    }

    // Runs one command; false once the game has quit or was told to.
    public bool Run(string command)
    {
        // Splitting drops empty entries, so a blank or all-space line gives no words,
        // FirstOrDefault returns null and the command does nothing.
        string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (words.FirstOrDefault())
        {
            case null:
                break;
            // A case whose guard fails, such as click with only one number, falls through to
            // default and prints the usage line.
            case "click" when words.Length == 3 && IsNumber(words[1]) && IsNumber(words[2]):
                // X and Y are in world units; the main camera turns them into the screen pixels
                // that Input.mousePosition holds, as for a real touch.
                Input.mousePosition = Camera.main.WorldToScreenPoint(new Vector3(Number(words[1]), Number(words[2]), 0));
                // RunFrame clears mouseDown after the first frame, so the touch begins once and is
                // then only held for the rest of the six frames. mouseHeld is cleared after them
                // without running a frame, so the game first sees the release on the next command
                // that runs frames.
                Input.mouseHeld = Input.mouseDown = true;
                Frames(TapFrames);
                Input.mouseHeld = false;
                break;
            case "press" when words.Length == 2:
                Press(words[1]);
                break;
            case "hit" when words.Length == 2 && (words[1] == "basket" || words[1] == "edge"):
                // basket sends the contact to the basket object, and edge sends it to the main
                // camera's object.
                Hit(words[1] == "basket" ? ObjectController._Instance.basket : Camera.main.gameObject);
                break;
            case "back":
                // RunFrame resets keyDown at the end of the frame, so Escape counts only in this
                // one frame.
                Input.keyDown = KeyCode.Escape;
                Frames(1);
                break;
            case "wait" when words.Length == 2 && IsNumber(words[1]):
                // Seconds become whole frames at PlayerLoop.step: wait 3.6 at 1/60 s gives 216
                // frames, and wait 0.55 gives 33. Math.Round rounds a half to the even neighbour.
                Frames((int)Math.Round(Number(words[1]) / PlayerLoop.step));
                break;
            case "show":
                Show();
                break;
            case "quit":
                // Returns false at once, without running a frame.
                return false;
            default:
                output.WriteLine("commands: click X Y, press NAME, hit basket|edge, back, wait S, show, quit");
                break;
        }
        // Application.Quit, when the game calls it during a frame, sets PlayerLoop.quit, and that
        // ends the input loop.
        return !PlayerLoop.quit;
    }

    /// <summary>
    /// Called only on a word that IsNumber accepted; the invariant culture reads a dot as the
    /// decimal point, whatever the machine's locale.
    /// </summary>
    private static float Number(string word) => float.Parse(word, CultureInfo.InvariantCulture);

    /// <summary>
    /// Float with AllowThousands is float.Parse's default style, so any word that passes here also
    /// parses in Number.
    /// </summary>
    private static bool IsNumber(string word) => float.TryParse(word, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _);

    private static void Frames(int count)
    {
        // Stops early once the game quits, so no frames run after Application.Quit.
        for (int i = 0; i < count && !PlayerLoop.quit; i++)
        {
            PlayerLoop.RunFrame();
        }
    }

    private void Press(string name)
    {
        // An unknown name and an object without a Button both give null here, and both print the
        // same message.
        Button button = GameObject.Find(name)?.GetComponent<Button>();
        if (button == null)
        {
            output.WriteLine("no button " + name + " on the screen");
        }
        else if (!button.interactable)
        {
            output.WriteLine(name + " is not interactable");
        }
        else
        {
            // The click runs outside a frame, so a LoadScene called by its listener replaces the
            // scene at once; the frame after it then runs the game's reaction.
            button.OnPointerClick();
            Frames(1);
        }
    }

    private void Hit(GameObject collider)
    {
        GameObject ball = ObjectController._Instance.ball;
        // A hidden ball only prints a message, and nothing is hit.
        if (collider == null || !ball.activeInHierarchy)
        {
            output.WriteLine(collider == null ? "nothing to hit here" : "the ball is hidden");
            return;
        }
        // Delivers the collision message, carrying the ball's Rigidbody2D, straight to the object
        // as a physics contact would, then runs one frame for the reaction.
        collider.SendMessage("OnCollisionEnter2D", new Collision2D(ball.GetComponent<Rigidbody2D>()));
        Frames(1);
    }

    private void Show()
    {
        ObjectController o = ObjectController._Instance;
        // A sound pref of 0, which is also what a missing key gives, prints on.
        output.WriteLine("sound " + (PlayerPrefs.GetInt("sound") == 0 ? "on" : "off") + ", icon " + o.SoundButton.GetComponent<Image>().sprite?.name);
        if (SceneManager.GetActiveScene().buildIndex == 0)
        {
            ShowMenu(o);
        }
        else
        {
            ShowGame(o);
        }
    }

    private void ShowMenu(ObjectController o)
    {
        // The level screen is checked before the help screen; when neither is active, the main
        // screen is reported.
        string screen = o.LevelScreen.activeSelf ? "level screen" : o.HelpScreen.activeSelf ? "help screen" : "main screen";
        output.WriteLine("scene 0, " + screen + "; demo ball " + o.ball.transform.position + ", square " + o.square.position);
        if (screen != "level screen")
        {
            return;
        }
        output.WriteLine("difficulty " + PlayerPrefs.GetString("Difficulty") + ": Easy " + o.Easy.GetComponent<Image>().color
            + ", Medium " + o.Medium.GetComponent<Image>().color + ", Hard " + o.Hard.GetComponent<Image>().color);
        Transform grid = GameObject.Find("Grid").transform;
        for (int i = 0; i < grid.childCount; i++)
        {
            Transform box = grid.GetChild(i);
            bool locked = false;
            int stars = 0;
            for (int j = 0; j < box.childCount; j++)
            {
                GameObject child = box.GetChild(j).gameObject;
                // A box counts as locked if any active child is tagged lock, and each active child
                // tagged star adds one. A box with two active star children prints its name and
                // open**, while a locked box prints no stars.
                locked |= child.tag == "lock" && child.activeSelf;
                stars += child.tag == "star" && child.activeSelf ? 1 : 0;
            }
            // Boxes go ten to a line: after the boxes at i = 9, 19 and so on comes a line break,
            // and after every other box a comma.
            output.Write(box.name + (locked ? " locked" : " open" + new string('*', stars)) + (i % 10 == 9 ? "\n" : ", "));
        }
    }

    private void ShowGame(ObjectController o)
    {
        LevelController game = LevelController._Instance;
        // The level text on screen and LevelController's own level are printed side by side, so a
        // label such as Medium level 1 can be checked against Level 31.
        output.WriteLine("scene 1, " + PlayerPrefs.GetString("Difficulty") + " level " + o.level.GetComponent<Text>().text
            + " (Level " + game.level + "), background " + o.camera.backgroundColor + ", play time " + game.levelPlayTime.ToString("0.0")
            + (Time.timeScale == 0 ? ", paused" : ""));
        Transform[] shapes = game.GetTransforms();
        Transform[] turning = CircleClickController._Instance.playableCircle;
        // Only objects whose name ends in (Clone), as Instantiate names copies, are listed. Those
        // in GetTransforms print as a shape with their index there, any other clone prints as a
        // stone, and one in playableCircle is marked turning.
        foreach (SpriteRenderer s in UnityEngine.Object.FindObjectsOfType<SpriteRenderer>().Where(s => s.name.EndsWith("(Clone)")))
        {
            Transform t = s.transform;
            // The Vector2 cast drops z, so positions print as (x, y).
            output.WriteLine((shapes.Contains(t) ? "shape " + Array.IndexOf(shapes, t) : "stone") + ": " + s.name.Replace("(Clone)", "")
                + " at " + (Vector2)t.position + ", z " + t.rotation.eulerAngles.z.ToString("0.#") + ", scale " + t.localScale.x
                + ", colour " + s.color + (turning.Contains(t) ? ", turning" : ""));
        }
        output.WriteLine("ball " + (Vector2)o.ball.transform.position + (o.ball.activeSelf ? "" : " hidden") + ", basket " + (Vector2)o.basket.transform.position);
        if (o.Hint.activeSelf)
        {
            // The hint's transform position is read as a screen point and turned back into world
            // units, so it can be compared with click coordinates.
            output.WriteLine("hint " + o.Hint.GetComponent<Text>().text + " at " + (Vector2)Camera.main.ScreenToWorldPoint(o.Hint.transform.position));
        }
        output.WriteLine("buttons: " + string.Join(", ", new[] { o.Previous, o.Next, o.HintButton }.Select(b =>
            b.name + (b.GetComponent<Button>().interactable ? " on" : " off"))) + ", hint button scale " + o.HintButton.transform.localScale.x
            + (o.HintButton.GetComponent<Animator>().GetBool("isHintShow") ? ", hint shown" : "") + (o.MenuItem.activeSelf ? "; menu open" : ""));
        if (o.levelComplete.activeSelf)
        {
            // The star count is how many of the three star objects are active.
            int stars = new[] { o.star1, o.star2, o.star3 }.Count(s => s.activeSelf);
            output.WriteLine("level complete: " + stars + " stars" + (o.smile.activeSelf ? ", smile" : ""));
        }
    }
}
