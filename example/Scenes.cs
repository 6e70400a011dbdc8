// The game's two scenes, built in code as Unity's scene files would hold them. Art is blank: a sprite is a name and a size.
// World units: the camera shows 5.6 x 10 around (0, 0); UI positions are screen pixels of a 1080 x 1920 screen.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the menu and game scenes by hand. Each builder makes the Managers object first, then the
/// camera and world objects, then a Canvas of UI objects. Every reference a controller needs is
/// stored on the ObjectController as it is made, and each button's click is wired straight to a
/// ButtonController method.
/// </summary>
public static class Scenes
{
    // Scene 0: the menu, with its main, level and help screens and the demo ball.
    public static void BuildMenu()
    {
        // The menu gets CircleClickController but neither LevelDesigner nor CircleController,
        // which only the game scene adds.
        GameObject managers = AddManagers(out ObjectController objects, out ButtonController buttons);
        managers.AddComponent<CircleClickController>();
        objects.camera = AddCamera();
        // Canvas children use pixel positions and world objects use world units, both kept in the
        // same Transform.position.
        Transform canvas = new GameObject("Canvas").transform;

        objects.MainScreen = Make("MainScreen", canvas, Vector3.zero);
        objects.circle = AddSprite(Make("Circle", objects.MainScreen.transform, new Vector3(0, 0.5f, 0)), "bigCircle", 3).transform;
        AddButton("Help", objects.MainScreen.transform, new Vector3(180, 300, 0), buttons.HelpButtonClick);
        AddButton("RateUs", objects.MainScreen.transform, new Vector3(400, 300, 0), buttons.RateUsButtonClick);
        AddButton("Facebook", objects.MainScreen.transform, new Vector3(680, 300, 0), buttons.FbShareClick);
        AddButton("Instagram", objects.MainScreen.transform, new Vector3(900, 300, 0), buttons.InstaShareClick);
        // Parented to the canvas rather than to a screen, so hiding a screen object leaves the
        // sound button clickable.
        AddSoundButton(objects, buttons, canvas, new Vector3(980, 1820, 0));

        objects.LevelScreen = Make("LevelScreen", canvas, Vector3.zero);
        // Starts hidden, and a click on any of its buttons does nothing while it or a parent is
        // inactive.
        objects.LevelScreen.SetActive(false);
        objects.Easy = AddButton("Easy", objects.LevelScreen.transform, new Vector3(240, 1600, 0), buttons.SetEasy);
        objects.Medium = AddButton("Medium", objects.LevelScreen.transform, new Vector3(540, 1600, 0), buttons.SetMedium);
        objects.Hard = AddButton("Hard", objects.LevelScreen.transform, new Vector3(840, 1600, 0), buttons.SetHard);
        AddButton("Back", objects.LevelScreen.transform, new Vector3(100, 1820, 0), buttons.SetBack);
        GameObject grid = Make("Grid", objects.LevelScreen.transform, new Vector3(540, 800, 0));
        grid.AddComponent<LevelNoController>();
        for (int i = 1; i <= 30; i++)
        {
            // Five columns 200 pixels apart, with rows going down from the top. For box 7, i-1 =
            // 6, so x = 140 + 1*200 = 340 and y = 1400 - 1*200 = 1200. Box 30 lands at (940, 400),
            // in the sixth row.
            Vector3 at = new Vector3(140 + (i - 1) % 5 * 200, 1400 - (i - 1) / 5 * 200, 0);
            // Declared apart from its assignment so the click lambda can capture it. Each
            // iteration has its own variable, which holds that box by the time a click arrives.
            GameObject box = null;
            box = AddButton("Box" + i, grid.transform, at, () => buttons.SetLevelBox(box));
            // LevelNoController finds this child by the LevelNo tag and parses its Text digits to
            // learn the box's level number.
            Make("No", box.transform, at, "LevelNo").AddComponent<Text>().text = i.ToString();
            Make("Lock", box.transform, at, "lock");
            // Three star children, shown from the first one on up to the saved star count.
            for (int s = 1; s <= 3; s++)
            {
                Make("Star" + s, box.transform, at, "star");
            }
        }

        objects.HelpScreen = Make("HelpScreen", canvas, Vector3.zero);
        objects.HelpScreen.SetActive(false);
        AddButton("HelpBack", objects.HelpScreen.transform, new Vector3(100, 1820, 0), buttons.SetHelpBack);

        // Square and ball are root objects, not under the canvas, with the ball above the square
        // at the same x.
        objects.square = AddSprite(Make("Square", null, new Vector3(0.8f, -2.5f, 0)), "square", 1).transform;
        objects.ball = AddBall(new Vector3(0.8f, 4, 0));
    }

    // Scene 1: the game.
    public static void BuildGame()
    {
        GameObject managers = AddManagers(out ObjectController objects, out ButtonController buttons);
        managers.AddComponent<LevelDesigner>();
        managers.AddComponent<CircleClickController>();
        managers.AddComponent<CircleController>();

        objects.camera = AddCamera();
        // Basket and ball both start at the origin. The basket carries a CollisionController, as
        // the camera does.
        objects.basket = AddSprite(Make("Basket", null, Vector3.zero), "basket", 1);
        objects.basket.AddComponent<CollisionController>();
        objects.ball = AddBall(Vector3.zero);

        // Prefabs, kept under an inactive holder as assets outside the scene's play.
        Transform prefabs = Make("Prefabs", null, Vector3.zero).transform;
        // The inactive holder hides its children from FindObjectsOfType and GameObject.Find. A
        // clone made by Instantiate copies only the object's own active flag and gets no parent,
        // so it comes out active.
        prefabs.gameObject.SetActive(false);
        objects.square = AddSprite(Make("square", prefabs, Vector3.zero), "square", 1).transform;
        objects.triangle = AddSprite(Make("triangle", prefabs, Vector3.zero), "triangle", 1).transform;
        objects.circle = AddSprite(Make("circle", prefabs, Vector3.zero), "circle", 1).transform;
        objects.starParticle = Make("StarParticle", prefabs, Vector3.zero).transform;

        Transform canvas = new GameObject("Canvas").transform;
        objects.level = Make("Level", canvas, new Vector3(540, 1840, 0));
        objects.level.AddComponent<Text>();
        AddButton("Refresh", canvas, new Vector3(80, 1840, 0), buttons.Refresh);
        objects.Previous = AddButton("Previous", canvas, new Vector3(80, 100, 0), buttons.Previous);
        objects.Next = AddButton("Next", canvas, new Vector3(1000, 100, 0), buttons.Next);
        objects.HintButton = AddButton("Hint", canvas, new Vector3(540, 100, 0), buttons.ShowHint);
        objects.HintButton.AddComponent<Animator>();
        objects.HintButton.AddComponent<HintAnimation>();
        objects.Hint = Make("HintText", canvas, Vector3.zero);
        objects.Hint.AddComponent<Text>();
        objects.Hint.SetActive(false);
        objects.MenuButton = AddButton("Menu", canvas, new Vector3(1000, 1840, 0), buttons.ShowMenu);
        objects.MenuButton.AddComponent<RectTransform>().rect = new Rect(0, 0, 120, 120);
        objects.MenuItem = Make("MenuItem", canvas, Vector3.zero);
        // Hidden at start, so Home, Levels and the sound button under it take no clicks until it
        // is shown.
        objects.MenuItem.SetActive(false);
        AddButton("Home", objects.MenuItem.transform, new Vector3(1000, 1700, 0), buttons.setHome);
        AddButton("Levels", objects.MenuItem.transform, new Vector3(1000, 1580, 0), buttons.SetLevelScreen);
        AddSoundButton(objects, buttons, objects.MenuItem.transform, new Vector3(1000, 1460, 0));

        objects.levelComplete = Make("LevelComplete", canvas, Vector3.zero);
        // Hidden at start. Its three stars sit on a shallow arc, with the middle one 50 pixels
        // higher.
        objects.levelComplete.SetActive(false);
        objects.star1 = Make("Star1", objects.levelComplete.transform, new Vector3(340, 1100, 0));
        objects.star2 = Make("Star2", objects.levelComplete.transform, new Vector3(540, 1150, 0));
        objects.star3 = Make("Star3", objects.levelComplete.transform, new Vector3(740, 1100, 0));
        objects.smile = Make("Smile", objects.levelComplete.transform, new Vector3(540, 800, 0));
        objects.smile.AddComponent<Animator>();
        AddButton("Replay", objects.levelComplete.transform, new Vector3(340, 500, 0), buttons.LevelCompleteRefresh);
        AddButton("Continue", objects.levelComplete.transform, new Vector3(740, 500, 0), buttons.levelCompleteNext);
    }

    private static GameObject Make(string name, Transform parent, Vector3 position, string tag = "Untagged")
    {
        GameObject o = new GameObject(name);
        o.tag = tag;
        o.transform.position = position;
        o.transform.SetParent(parent);
        return o;
    }

    /// <summary>
    /// Adds an Image, then a Button whose one listener is the given action, here a ButtonController
    /// method bound to this scene's instance.
    /// </summary>
    private static GameObject AddButton(string name, Transform parent, Vector3 position, Action onClick)
    {
        GameObject o = Make(name, parent, position);
        o.AddComponent<Image>();
        o.AddComponent<Button>().onClick.AddListener(onClick);
        return o;
    }

    /// <summary>
    /// The size is used for both sides, so each sprite is square in world units. Returns the same
    /// object so calls can be chained.
    /// </summary>
    private static GameObject AddSprite(GameObject o, string sprite, float size)
    {
        o.AddComponent<SpriteRenderer>().sprite = new Sprite(sprite, new Vector2(size, size));
        return o;
    }

    // The main camera, with the collider of the screen's edge.
    private static Camera AddCamera()
    {
        // Placed at z = -10 and tagged MainCamera so that Camera.main finds it.
        GameObject o = Make("Main Camera", null, new Vector3(0, 0, -10), "MainCamera");
        o.AddComponent<CollisionController>();
        return o.AddComponent<Camera>();
    }

    private static void AddSoundButton(ObjectController objects, ButtonController buttons, Transform parent, Vector3 position)
    {
        // Both sprites are kept on ObjectController for swapping, and the button starts out
        // showing the on sprite.
        objects.SoundOn = new Sprite("soundOn", new Vector2(1, 1));
        objects.SounOff = new Sprite("soundOff", new Vector2(1, 1));
        objects.SoundButton = AddButton("Sound", parent, position, buttons.SetSound);
        objects.SoundButton.GetComponent<Image>().sprite = objects.SoundOn;
    }

    private static GameObject AddBall(Vector3 position)
    {
        // A 0.3 by 0.3 sprite with a Rigidbody2D, shared by both scenes.
        GameObject ball = AddSprite(Make("Ball", null, position), "ball", 0.3f);
        ball.AddComponent<Rigidbody2D>();
        return ball;
    }

    // The scene's first object: its controllers, each Start finding the _Instance it reads.
    private static GameObject AddManagers(out ObjectController objects, out ButtonController buttons)
    {
        GameObject managers = new GameObject("Managers");
        // ObjectController is this object's first behaviour. When a loaded scene wakes its objects
        // in component order, its Awake therefore sets _Instance before any other Awake runs.
        objects = managers.AddComponent<ObjectController>();
        AddAudio(managers);
        buttons = managers.AddComponent<ButtonController>();
        managers.AddComponent<LevelController>();
        return managers;
    }

    private static void AddAudio(GameObject managers)
    {
        AudioManager audio = managers.AddComponent<AudioManager>();
        audio.musicSource = managers.AddComponent<AudioSource>();
        audio.musicSource.clip = new AudioClip("music");
        audio.audioSource = managers.AddComponent<AudioSource>();
        // Effect clips in this order, so index 0 is button, 1 is levelComplete and 2 is
        // shapeClick.
        audio.clip = new[] { new AudioClip("button"), new AudioClip("levelComplete"), new AudioClip("shapeClick") };
    }
}
