/*
 * Builds the puzzle layout for one level and hands it out through getters. For a chosen level and
 * the difficulty stored in PlayerPrefs, it fills three fixed-size arrays (Shape objects, stone
 * Shape objects and Hint objects) and sets the ball position, the basket position and the
 * play-time limit. Start registers the component in the static _Instance and then loads the level
 * saved under the Level key, or level 1 when none is saved. SetShapes clamps the level against
 * LevelController, saves it, replaces the arrays and dispatches to one of three difficulty tables,
 * each a chain of hard-coded cases for display levels 1 to 30. Callers read the result through the
 * Get methods after SetShapes has run, because each call swaps in new arrays.
 */
using UnityEngine;

/// <summary>
/// A scene component, so Unity calls Start itself. Every layout is data written inline in the three
/// Set*Level methods rather than loaded from an asset.
/// </summary>
public class LevelDesigner : MonoBehaviour
{
     /// <summary>
     /// Assigned in Start and null before that. Every method writes the layout through it. With a
     /// single LevelDesigner in the scene, this reference and `this` are the same object, so the
     /// unprefixed ballPosition and basketPosition writes land on the same component.
     /// </summary>
     public  static LevelDesigner _Instance;
     /// <summary>
     /// Holds up to maxCircle (10) shapes for the current level. The shown layouts fill from index
     /// 0 upward without gaps and leave the remaining slots null, so any reader must skip null
     /// entries.
     /// </summary>
     Shape[] shapes;
     /// <summary>
     /// A second Shape array filled only by some layouts: stones[0] in most of them, and stones[1]
     /// as well in hard level 25. In most levels every slot stays null.
     /// </summary>
     Shape[] stones;
     /// <summary>
     /// One to four hints per level in the shown layouts. Each hint takes a position, an index that
     /// in most cases matches the shape slot whose position is passed, and two more numbers.
     /// </summary>
     Hint[] hints;
     /// <summary>
     /// A Vector2 value type, so every write replaces it whole. SetShapes does not reset it, so a
     /// load that matches no table keeps the previous level's value.
     /// </summary>
     Vector2 ballPosition; 
     /// <summary>
     /// Every shown layout puts the basket at y = -3.5 and varies only x, which ranges from -1.65
     /// (medium 11) to 1.6 (medium 10, hard 1).
     /// </summary>
     Vector2 basketPosition;
     /// <summary>
     /// Public, so Unity serializes it. However, each Set*Level call first resets it to 12 and some
     /// layouts raise it (hard 17 sets 19.05), so an inspector value is overwritten on the first
     /// load.
     /// </summary>
     public float maxLevelPlayTime = 12;

    /// <summary>
    /// Fixed capacity of all three arrays. A layout writing index 10 or higher would throw
    /// IndexOutOfRangeException. The shown layouts use at most index 3 (medium 11 and hard 9
    /// shapes, hard 17 hints).
    /// </summary>
    int maxCircle = 10;
    /// <summary>
    /// Runs once before this component's first Update. It must run before any Get call, since the
    /// arrays and positions are only set up here and in SetShapes.
    /// </summary>
    private void Start()
    {
        // Registered before SetShapes so that the _Instance-based writes inside it reach this
        // component rather than a null reference.
        _Instance = this;
        // SetShapes reallocates all three arrays straight away, so these first allocations only
        // make the fields non-null before that call.
        _Instance.shapes = new Shape[maxCircle];
        _Instance.hints = new Hint[maxCircle];
        _Instance.stones = new Shape[maxCircle];
        // GetInt returns 0 when the Level key has never been saved, so a first run loads level 1.
        // Any other stored value, negative numbers included, is passed on unchanged and only
        // clamped from above in SetShapes.
        if(PlayerPrefs.GetInt("Level") == 0)
        {
            _Instance.SetShapes(1);
        }
        else
        {
            _Instance.SetShapes(PlayerPrefs.GetInt("Level"));
        }

    }


    /// <summary>
    /// Returns the live array, not a copy. Changes made by a caller show up here, and a caller that
    /// keeps the reference still sees the old layout after the next SetShapes swaps in a new array.
    /// </summary>
    public Shape[] GetShapes()
    {
        return _Instance.shapes;
    }

    /// <summary>
    /// Follows the same sharing rules as GetShapes. For levels without stones, every entry is null.
    /// </summary>
    public Shape[] GetStones()
    {
        return _Instance.stones;
    }

    /// <summary>
    /// Vector2 is a struct, so the caller gets a copy of the value set by the last layout. Unlike
    /// the two Shape getters, this reads the field on this component rather than on _Instance.
    /// </summary>
    public Vector2 GetBallPosition()
    {
        return ballPosition;
    }


    /// <summary>
    /// Returns a copy of the basket position from the last loaded layout. Its y is -3.5 in every
    /// shown layout.
    /// </summary>
    public Vector2 GetBasketPosition()
    {
        return basketPosition;
    }

    /// <summary>
    /// Reads the field on this component rather than on _Instance, so it agrees with the arrays
    /// that SetShapes wrote only while this component is the registered instance.
    /// </summary>
    public Hint[] GetHints()
    {
        return hints;
    }

    /// <summary>
    /// Public entry for loading a level, also used by Start. Each call discards the previous
    /// layout, so calling it twice with the same level builds new but identical objects.
    /// </summary>
    public void SetShapes(int level)
    {
        // GetDisplayLevel below is called on LevelController._Instance without this check, so a
        // registered LevelController is a precondition of loading any known difficulty. Only the
        // clamp is skipped when it is missing.
        if (LevelController._Instance != null)
        {
            // Only an upper bound is enforced. Example: if maxLevel were 30 and level 31 were
            // requested, the chained assignment on the next line sets both the local level and
            // LevelController's level to 30, so the controller and the saved pref agree.
            if (LevelController._Instance.maxLevel < level)
            {
                level = LevelController._Instance.level = LevelController._Instance.maxLevel; 
            }
        }
        // Fresh arrays drop every shape, stone and hint of the previous level. Layouts only write
        // the slots they use, so without this a three-shape level followed by a two-shape level
        // would keep the old shapes[2].
        _Instance.shapes = new Shape[maxCircle];
        _Instance.stones = new Shape[maxCircle];
        _Instance.hints = new Hint[maxCircle];
        // Saves the clamped raw level, not the display level. The next Start therefore passes the
        // same number back through SetShapes and GetDisplayLevel again.
        PlayerPrefs.SetInt("Level",level);
        // Difficulty is matched by exact, case-sensitive string equality. A value matching none of
        // Easy, Medium and Hard loads nothing: the new arrays stay all null, and the two positions
        // and maxLevelPlayTime keep what the previous level set.
        if (PlayerPrefs.GetString("Difficulty").Equals("Easy"))
        {
            // The tables are keyed by the value GetDisplayLevel returns, not by the saved level.
            // Each table defines only cases 1 to 30, so any other result leaves the freshly
            // cleared arrays empty.
            SetEasyLevel(LevelController._Instance.GetDisplayLevel(level));
        }
        else if (PlayerPrefs.GetString("Difficulty").Equals("Medium"))
        {
            SetMediumLevel(LevelController._Instance.GetDisplayLevel(level));
        }
        else if(PlayerPrefs.GetString("Difficulty").Equals("Hard"))
        {
            SetHardLevel(LevelController._Instance.GetDisplayLevel(level));
        }

    }

    /// <summary>
    /// Each branch writes shapes and hints from index 0, optional stones, and both positions.
    /// Inside a branch, a shape must be assigned before any line calls GetPosition on it, because
    /// the cleared slots start as null.
    /// </summary>
    void SetEasyLevel(int level)
    {
        // Reset first so that an override from the previous level, such as 15 from easy level 19,
        // does not carry over. Branches that need another limit assign it after this line.
        _Instance.maxLevelPlayTime = 12;
        if (level.Equals(1))
        {
            // Easy level 1 is the only layout in any table with a single shape and no stone. Its
            // fourth argument is Vector3.zero, like every shape in easy levels 1 to 5.
            _Instance.shapes[0] = new Shape(1, new Vector2(-1f, 2), new Vector3(0, 0, 0), Vector3.zero);
            // Written as a literal equal to the Vector2 passed for shape 0, whereas later branches
            // read the ball start through GetPosition.
            ballPosition = new Vector2(-1, 2);
            basketPosition = new Vector2(1, -3.5f);
            // The hint's last number is 2 here and in easy levels 2, 13 and 15, while most hints
            // in all three tables pass 1.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 360, 2);
        }
        else if (level.Equals(2))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(-1f, 2), new Vector3(0, 0, 0), Vector3.zero);
            // Adds a second shape 2 units below and 1.5 to the right of shape 0; its third
            // argument passes 90 as the last component.
            _Instance.shapes[1] = new Shape(1, new Vector2(0.5f, 0.0f), new Vector3(0, 0, 90), Vector3.zero);
            ballPosition = new Vector2(-1, 2);
            basketPosition = new Vector2(1, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 360, 2);
            // Hint order follows shape order here: hint 0 names slot 0 with 360, and hint 1 names
            // slot 1 with 10.
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }
        else if (level.Equals(3))
        {
            // First easy layout whose first argument is 2 for both shapes; the third arguments
            // pass -40 and 135 as their last components.
            _Instance.shapes[0] = new Shape(2, new Vector2(0f, 2), new Vector3(0, 0, -40), Vector3.zero);
            _Instance.shapes[1] = new Shape(2, new Vector2(1f, 0.0f), new Vector3(0, 0, 135), Vector3.zero);
            // Reads shape 0 after it is set. Moving this line above the shape assignments would
            // call GetPosition on a null slot.
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(0.5f, -3.5f);
            // The only hint uses the literal point (1.5, 0), 0.5 to the right of shape 1 at (1,
            // 0), with index 1. No hint refers to shape 0 in this level.
            _Instance.hints[0] = new Hint(new Vector2(1.5f, 0), 1, 145, 1);
        }
        else if (level.Equals(4))
        {
            // Both shapes share x = 0.2, at y 2.2 and 0.2. Only the upper one passes 180 as the
            // first component of its third argument.
            _Instance.shapes[0] = new Shape(3, new Vector2(0.2f, 2.2f), new Vector3(180, 0, 0), Vector3.zero);
            _Instance.shapes[1] = new Shape(3, new Vector2(0.2f, 0.2f), new Vector3(0, 0, 0), Vector3.zero);
            ballPosition = new Vector2(0, 2);
            basketPosition = new Vector2(-1, -3.5f);
            // Hints are listed lower shape first: hint 0 names slot 1 and hint 1 names slot 0, so
            // hint order need not follow shape order.
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(5))
        {
            // Passes 180 as the middle component, where easy level 4 put it in the first; the
            // second shape moves right to x = 1 with 270 as its last component.
            _Instance.shapes[0] = new Shape(3, new Vector2(0.2f, 2.2f), new Vector3(0, 180, 0), Vector3.zero);
            _Instance.shapes[1] = new Shape(3, new Vector2(1f, 0.2f), new Vector3(0, 0, 270), Vector3.zero);
            ballPosition = new Vector2(0, 2);
            basketPosition = new Vector2(0, -3.5f);
            // The third numbers here are 30 for shape 0 and 10 for shape 1. A closing hint with 10
            // is the most common pattern across all three tables.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 30, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }
        else if (level.Equals(6))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(-0.08f, 1.1f), new Vector3(0, 0, -90), Vector3.zero);
            _Instance.shapes[1] = new Shape(2, new Vector2(0.8f, 1.5f), new Vector3(0, 180, 0), Vector3.zero);
            // First easy layout with a third shape and with a non-zero fourth Vector3. From easy
            // level 7 onward, every easy shape and stone passes (0.75,0.75,0), (1,1,0) or
            // (1.25,1.25,0).
            _Instance.shapes[2] = new Shape(1, new Vector2(-0.87f, -0.5f), new Vector3(0, 0, 90), new Vector3(1, 1, 0));
            ballPosition = new Vector2(0.25f, 1.8f);
            basketPosition = new Vector2(0.5f, -3.5f);
            // Hint 0 sits at the literal (0.8, 2.1), 0.6 above shape 1 at (0.8, 1.5), instead of
            // on the shape itself.
            _Instance.hints[0] = new Hint(new Vector2(0.8f, 2.1f), 1, 135, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 280, 1);
        }
        else if (level.Equals(7))
        {
            // The fourth argument (1,1,0) on shape 0 and (0.75,0.75,0) on shape 1 give the two
            // shapes different values, a pattern most later levels follow.
            _Instance.shapes[0] = new Shape(3, new Vector2(-0.91f, 2.35f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            _Instance.shapes[1] = new Shape(1, new Vector2(-0.75f, 0f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            // Placed after shape 0 is assigned, so GetPosition has an object to read. The same
            // order rule holds in every branch that starts the ball on shape 0.
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(0, -3.5f);
            // Both hints are read through GetPosition, so moving a shape's Vector2 moves its hint
            // with it without a second edit.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 155, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }
        else if (level.Equals(8))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0f, 2f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            // Shape 1 sits 2.5 below and 0.5 right of shape 0, and passes 1.25 in its fourth
            // argument against shape 0's 1.
            _Instance.shapes[1] = new Shape(2, new Vector2(0.5f, -0.5f), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(0, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 30, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }
        else if (level.Equals(9))
        {
            // Both shapes sit at y = 0.7, only 0.05 apart in x, and differ in their third and
            // fourth arguments: 30 with 1.25 against 100 with 0.75.
            _Instance.shapes[0] = new Shape(3, new Vector2(0.15f, 0.7f), new Vector3(0, 0, 30), new Vector3(1.25f, 1.25f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(0.2f, 0.7f), new Vector3(0, 0, 100), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(0.7f, 3f);
            basketPosition = new Vector2(1.5f, -3.5f);
            // The literal (0.15, -0.6) is 1.3 below shape 0 at (0.15, 0.7). Hint 1 then names
            // shape 0 again through GetPosition, so both hints carry index 0.
            _Instance.hints[0] = new Hint(new Vector2(0.15f,-0.6f), 0, 230, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(10))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(-0.9f, 0.15f), new Vector3(0, 0, 90), new Vector3(1.25f, 1.25f, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(-0.7f, 0.15f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(-0.5f, 3f);
            basketPosition = new Vector2(1.5f, -3.5f);
            // The literal (-1.8, 0.15) lies 0.9 left of shape 0 at (-0.9, 0.15).
            _Instance.hints[0] = new Hint(new Vector2(-1.8f, 0.15f), 0, 180, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }
        else if (level.Equals(11))
        {
            // Both shapes pass 180 as the middle component of their third argument. Several shapes
            // and stones in later levels do the same.
            _Instance.shapes[0] = new Shape(3, new Vector2(-1.2f, -1f), new Vector3(0, 180, 150), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(-1.5f, 2f), new Vector3(0, 180, 50), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(-1.5f, 3f);
            basketPosition = new Vector2(0, -3.5f);
            // Hint 0 names the upper shape, slot 1 at y = 2, before the lower slot 0 at y = -1.
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 60, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(12))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0f, -1f), new Vector3(0, 180, 0), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(1, new Vector2(0.5f, 2), new Vector3(0, 180, 90), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(0, 3);
            basketPosition = new Vector2(-0.5f, -3.5f);
            // As in easy 11, the upper shape (slot 1) is hinted first, with 240, and the lower one
            // second, with 10.
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 240, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(13))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(1f, 2), new Vector3(0, 180, 0), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(-1, -0.5f), new Vector3(0, 0, 0), new Vector3(1f, 1f, 0));
            // Reads shape 0 after assignment. The parentheses around the call have no effect.
            ballPosition = (_Instance.shapes[0].GetPosition());
            basketPosition = new Vector2(-1.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 2);
            // Passes 0 as the third number, the lowest among the easy hints. Hint 0 above passes 2
            // as its last number.
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 0, 1);
        }
        else if (level.Equals(14))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(0, 2), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(-0.5f, -0.5f), new Vector3(0, 180, 0), new Vector3(0.75f, 0.75f, 0));
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(1, -3.5f);
            // A single hint on shape 0 with 350. Shape 1 gets no hint in this level.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 350, 1);
        }
        else if (level.Equals(15))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0.5f, 2), new Vector3(0, 180, 0), new Vector3(1, 1, 0));
            // First easy layout with a stone. Stones live in their own array and get no hint here,
            // since the single hint names shape slot 0.
            _Instance.stones[0] = new Shape(3, new Vector2(-1f, -0.5f), new Vector3(0, 180, 0), new Vector3(1, 1, 0));
            // Starts the ball on shape 0 and must stay after its assignment.
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(1.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 170, 2);
        }
        else if (level.Equals(16))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(-0.5f, -0.5f), new Vector3(0, 180, -30), new Vector3(1, 1, 0));
            _Instance.stones[0] = new Shape(2, new Vector2(1, 2), new Vector3(0, 180, 0), new Vector3(1, 1, 0));
            // The ball does not sit on either object here: (0.8, 1.5) differs from both shape 0
            // and stone 0.
            ballPosition = new Vector2(0.8f, 1.5f);
            basketPosition = new Vector2(0.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 170, 1);
        }
        else if (level.Equals(17))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0f, 1.5f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            // The stone sits 0.85 below shape 0 at almost the same x (0.05 against 0). The ball at
            // (0, 1) lies between them.
            _Instance.stones[0] = new Shape(2, new Vector2(0.05f, 0.65f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            ballPosition = new Vector2(0, 1);
            basketPosition = new Vector2(1.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(18))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0.5f, 1.5f), new Vector3(0, 0, 90), new Vector3(1.25f, 1.25f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(0f, 2.5f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(0, 2.2f);
            basketPosition = new Vector2(1, -3.5f);
            // Hint 0 names slot 0 with 225 and hint 1 names slot 1 with 10, the common final-hint
            // value.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 225, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }
        else if (level.Equals(19))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0f, 1.8f), new Vector3(0, 0, 90), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(-0.4f, 1.3f), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            ballPosition = new Vector2(-0.3f, 1.5f);
            basketPosition = new Vector2(1, -3.5f);
            // The literal (-0.4, 0.5) is 0.8 below shape 1 at (-0.4, 1.3).
            _Instance.hints[0] = new Hint(new Vector2(-0.4f, 0.5f), 1, 90, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
            // Set after the reset at the top of SetEasyLevel, so 15 is the value readers see for
            // this level.
            _Instance.maxLevelPlayTime = 15;
        }
        else if (level.Equals(20))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(-1f, 2.4f), new Vector3(0, 0, 180), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(1.5f, -1f), new Vector3(0, 0, 0), new Vector3(1f, 1f, 0));
            // Shapes and stones keep separate index counters: this stone is stones[0] even though
            // shapes 0 and 1 are already taken. Hard level 25 reuses exactly this stone.
            _Instance.stones[0] = new Shape(2, new Vector2(-0.8f, 1), new Vector3(0, 0, 240), new Vector3(1.25f, 1.25f, 0));
            ballPosition = new Vector2(-0.7f, 2.6f);
            basketPosition = new Vector2(1.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 60, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 50, 1);
        }
        else if (level.Equals(21))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(1.0f, 0f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            // A stone built with first argument 1 here, where earlier stones passed 3 and 2.
            // Stones take the same constructor as shapes.
            _Instance.stones[0] = new Shape(1, new Vector2(-1.0f, 0f), new Vector3(0, 0, 350), new Vector3(1.25f, 1.25f, 0));
            ballPosition = new Vector2(-1.5f, 3f);
            basketPosition = new Vector2(1.5f, -3.5f);
            // One hint, on the only shape, with 50. The stone gets none.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 50, 1);
        }
        else if (level.Equals(22))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(-1f, 0f), new Vector3(0, 0, 330), new Vector3(1, 1, 0));
            // Mirrors easy 21 across x: the shape is now at x = -1 and the stone at x = 1, with
            // the ball and basket on opposite sides as well.
            _Instance.stones[0] = new Shape(1, new Vector2(1f, 1f), new Vector3(0, 0, 10f), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(1.5f, 3);
            basketPosition = new Vector2(-1.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 50, 1);
        }
        else if (level.Equals(23))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(-0.8f, 2.2f), new Vector3(0, 0, 180), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(0.25f, 0.65f), new Vector3(0, 180, 330), new Vector3(0.75f, 0.75f, 0));
            _Instance.stones[0] = new Shape(1, new Vector2(-0.4f, 1.4f), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            ballPosition = new Vector2(-0.8f, 2f);
            basketPosition = new Vector2(1.5f, -3.5f);
            // Three hints, two of them on shape 0 with third numbers 120 and 100. They stay
            // separate entries, in this order.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 120, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 100, 1);
            // The third hint names shape 1 and fills hints[2], leaving slots 3 to 9 null.
            _Instance.hints[2] = new Hint(_Instance.shapes[1].GetPosition(), 1, 20, 1);
        }
        else if (level.Equals(24))
        {
            // Shape 0 matches easy 25's shape 0 exactly, and both levels start the ball at (1,
            // 3.2). Only shape 1 and the basket differ.
            _Instance.shapes[0] = new Shape(3, new Vector2(1f, 1f), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(-1.3f, -0.5f), new Vector3(0, 0, 270), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(1f, 3.2f);
            basketPosition = new Vector2(-1f, -3.5f);
            // The lower shape (slot 1) is hinted first, with 350, and shape 0 follows with 20.
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 350, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 20, 1);
        }
        else if (level.Equals(25))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(1f, 1f), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            _Instance.shapes[1] = new Shape(1, new Vector2(-1.1f, -1.3f), new Vector3(0, 0, 90), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(1f, 3.2f);
            basketPosition = new Vector2(1.5f, -3.5f);
            // Same hint order as easy 24, with 230 in place of 350 for shape 1.
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 230, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 20, 1);
        }
        else if (level.Equals(26))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0.5f, 2f), new Vector3(0, 0, 90), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(1f, 0.1f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            // The stone shares its Vector2 (1, 1) with the shape 0 used in easy 24 and 25, but
            // passes 200 as its last rotation component and first argument 3.
            _Instance.stones[0] = new Shape(3, new Vector2(1f, 1f), new Vector3(0, 0, 200), new Vector3(1.25f, 1.25f, 0));
            ballPosition = new Vector2(0.65f, 1.7f);
            basketPosition = new Vector2(0.8f, -3.5f);
            // Again lists the lower shape first: slot 1 with 235, then slot 0 with 20.
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 235, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 20, 1);
        }
        else if (level.Equals(27))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(0, 2.35f), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(0f, 0.5f), new Vector3(0, 0, 0), new Vector3(1f, 1f, 0));
            // Three shapes stacked on x = 0 at y 2.35, 0.5 and -1, with the fourth argument
            // shrinking from 1.25 to 1 to 0.75 from top to bottom.
            _Instance.shapes[2] = new Shape(3, new Vector2(0f, -1), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(1f, 3.2f);
            basketPosition = new Vector2(-0.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 145, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 165, 1);
            // Hints run top to bottom in slot order: 145, 165, then 10 for the last shape.
            _Instance.hints[2] = new Hint(_Instance.shapes[2].GetPosition(), 2, 10, 1);
            // Gives this level 13 instead of the default 12.
            _Instance.maxLevelPlayTime = 13;
        }
        else if (level.Equals(28))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(0.1f, 1.3f), new Vector3(0, 0, 180), new Vector3(1.25f, 1.25f, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(0.15f, 0.5f), new Vector3(180, 0, 180), new Vector3(1f, 1f, 0));
            ballPosition = new Vector2(0.6f, 2f);
            basketPosition = new Vector2(1f, -3.5f);
            // The literal (0.1, -0.3) is 0.8 below shape 1 at (0.15, 0.5) and 0.05 to its left.
            _Instance.hints[0] = new Hint(new Vector2(0.1f, -0.3f), 1, 10, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(29))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0.9f, 0.7f), new Vector3(0, 0, 180), new Vector3(1f, 1f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(0.7f, -1.5f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            // The stone sits up at (-0.7, 1.9), near the ball at (-0.8, 2.3). Both shapes are to
            // the right, at x 0.9 and 0.7.
            _Instance.stones[0] = new Shape(2, new Vector2(-0.7f, 1.9f), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            ballPosition = new Vector2(-0.8f, 2.3f);
            basketPosition = new Vector2(1f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 160, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 1, 200, 1);
        }
        else if (level.Equals(30))
        {
            // The third argument (180, 180, 0) is the only easy one with both the first and second
            // components set.
            _Instance.shapes[0] = new Shape(2, new Vector2(0.5f, -0.1f), new Vector3(180, 180, 0), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(0.75f, 1f), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            _Instance.stones[0] = new Shape(2, new Vector2(0.5f, 2.1f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(0.3f, 1.6f);
            basketPosition = new Vector2(1.5f, -3.5f);
            // Hint 0 names the upper shape (slot 1 at y = 1) and hint 1 names the lower slot 0 at
            // y = -0.1.
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 70, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 20, 1);
        }

    }

    /// <summary>
    /// Same structure and ordering rules as SetEasyLevel. Only the layouts and the time overrides
    /// differ.
    /// </summary>
    void SetMediumLevel(int level)
    {
        // Reset before the branches, for the same reason as in the easy table: a previous override
        // such as 13.05 must not carry over.
        _Instance.maxLevelPlayTime = 12;
        if (level.Equals(1))
        {
            // Both shapes pass 45 as the last component of their third argument. They sit at x =
            // -1, three units apart vertically.
            _Instance.shapes[0] = new Shape(1, new Vector2(-1f, 2), new Vector3(0, 0, 45), Vector3.zero);
            _Instance.shapes[1] = new Shape(1, new Vector2(-1f, -1), new Vector3(0, 0, 45), Vector3.zero);
            ballPosition = new Vector2(-1, 2);
            basketPosition = new Vector2(1, -3.5f);
            // Unlike easy level 1, the first hint passes 1 as its last number and 180 as its
            // third.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 180, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }
        else if (level.Equals(2))
        {
            // Shifts medium 1's pair to the right: shape 0 moves to x = 0.5 and shape 1 to x = 1.
            // The ball again starts on shape 0's coordinates, written as a literal.
            _Instance.shapes[0] = new Shape(1, new Vector2(0.5f, 2), new Vector3(0, 0, 45), Vector3.zero);
            _Instance.shapes[1] = new Shape(1, new Vector2(1f, -1), new Vector3(0, 0, 45), Vector3.zero);
            ballPosition = new Vector2(0.5f, 2);
            basketPosition = new Vector2(1, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 210, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }
        else if (level.Equals(3))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(1f, 1), new Vector3(0, 0, 0), Vector3.zero);
            _Instance.shapes[1] = new Shape(1, new Vector2(1f, 2), new Vector3(0, 0, 0), Vector3.zero);
            ballPosition = new Vector2(1.5f, 2.1f);
            basketPosition = new Vector2(-0.5f, -3.5f);
            // Both hints use literal points offset from their shapes: (1, 2.6) is 0.6 above shape
            // 1 at (1, 2), and (1, 0.4) is 0.6 below shape 0 at (1, 1).
            _Instance.hints[0] = new Hint(new Vector2(1, 2.6f), 1, 140, 1);
            _Instance.hints[1] = new Hint(new Vector2(1, 0.4f), 0, 10, 1);
        }
        else if (level.Equals(4))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(-1f, 1), new Vector3(0, 0, 0), Vector3.zero);
            _Instance.shapes[1] = new Shape(1, new Vector2(-1f, 2f), new Vector3(0, 0, 0), Vector3.zero);
            ballPosition = new Vector2(-0.5f, 2.1f);
            basketPosition = new Vector2(1, -3.5f);
            // Same pattern as medium 3 mirrored to x = -1: the literal (-1, 0.5) is 0.5 below
            // shape 0, and (-1, 2.5) is 0.5 above shape 1.
            _Instance.hints[0] = new Hint(new Vector2(-1, 0.5f), 0, 40, 1);
            _Instance.hints[1] = new Hint(new Vector2(-1, 2.5f), 1, 10, 1);
        }
        else if (level.Equals(5))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(1, 0), new Vector3(0, 0, 180), Vector3.zero);
            _Instance.shapes[1] = new Shape(2, new Vector2(0, 2f), new Vector3(0, 0, 0), Vector3.zero);
            ballPosition = new Vector2(0, 2);
            basketPosition = new Vector2(0.5f, -3.5f);
            // Passes 3 as its last number, the only hint in any table to do so.
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 3);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 190, 1);
        }
        else if (level.Equals(6))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(-0.25f, -0.45f), new Vector3(0, 180, 0), Vector3.zero);
            _Instance.shapes[1] = new Shape(2, new Vector2(-0.95f, 0.45f), new Vector3(0, 0, 0), Vector3.zero);
            // The ball at (-0.2, -0.15) is 0.3 above shape 0 at (-0.25, -0.45) and 0.05 to its
            // right.
            ballPosition = new Vector2(-0.2f, -0.15f);
            basketPosition = new Vector2(1.5f, -3.5f);
            // The literal (-0.25, -1) is 0.55 below shape 0.
            _Instance.hints[0] = new Hint(new Vector2(-0.25f, -1f), 0, 125, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }
        else if (level.Equals(7))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(0f, 2.3f), new Vector3(0, 0, 180), Vector3.zero);
            _Instance.shapes[1] = new Shape(2, new Vector2(0.2f, 0.35f), new Vector3(0, 0, 0), Vector3.zero);
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(1.5f, -3.5f);
            // Lists the lower shape (slot 1) first, with 185.
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 185, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(8))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(-0.75f, 2.5f), new Vector3(0, 0, 0), Vector3.zero);
            _Instance.shapes[1] = new Shape(2, new Vector2(1f, 1.2f), new Vector3(0, 0, -90), Vector3.zero);
            // Three shapes, of which only slots 1 and 2 are hinted. Shape 0, where the ball
            // starts, has no hint.
            _Instance.shapes[2] = new Shape(2, new Vector2(-0.75f, -0.3f), new Vector3(180, 0, 0), Vector3.zero);
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(0, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 310, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[2].GetPosition(), 2, 10, 1);
        }
        else if (level.Equals(9))
        {
            // Passes 180 as the first component for the upper shape and 0 for the lower. The ball
            // at (-0.4, 1) lies between them.
            _Instance.shapes[0] = new Shape(3, new Vector2(-0.3f, 1.5f), new Vector3(180, 0, 0), Vector3.zero);
            _Instance.shapes[1] = new Shape(3, new Vector2(-0.4f, 0.65f), new Vector3(0, 0, 0), Vector3.zero);
            ballPosition = new Vector2(-0.4f, 1f);
            basketPosition = new Vector2(1.5f, -3.5f);
            // Both hints use literal points: (-0.4, 0) is 0.65 below shape 1, and (-0.3, 2) is 0.5
            // above shape 0.
            _Instance.hints[0] = new Hint(new Vector2(-0.4f, 0f), 1, 240, 1);
            _Instance.hints[1] = new Hint(new Vector2(-0.3f, 2f), 0, 10, 1);
        }
        else if (level.Equals(10))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(-0.2f, 1.15f), new Vector3(0, 0, -140), Vector3.zero);
            _Instance.shapes[1] = new Shape(3, new Vector2(-1.5f, -0.3f), new Vector3(0, 0, -35), Vector3.zero);
            // Each of the three shapes passes a different last rotation component (-140, -35,
            // 110). The ball starts on shape 0.
            _Instance.shapes[2] = new Shape(3, new Vector2(0.25f, -0.7f), new Vector3(0, 0, 110), Vector3.zero);
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(1.6f, -3.5f);
            // Lists shape 2 first with 130, then shape 0 with 10. Shape 1 has no hint.
            _Instance.hints[0] = new Hint(_Instance.shapes[2].GetPosition(), 2, 130, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(11))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(-0.55f, 2), new Vector3(0, 0, 170), Vector3.zero);
            _Instance.shapes[1] = new Shape(3, new Vector2(1.45f, 2), new Vector3(0, 0, -55), Vector3.zero);
            _Instance.shapes[2] = new Shape(3, new Vector2(-0.55f, 0.0f), new Vector3(0, 0, 120), Vector3.zero);
            // Four shapes in slots 0 to 3, the most any layout uses: two columns at x = -0.55 and
            // 1.45, and two rows at y = 2 and 0.
            _Instance.shapes[3] = new Shape(3, new Vector2(1.45f, 0.0f), new Vector3(0, 0, -10), Vector3.zero);
            ballPosition = new Vector2(1.15f, 1.7f);
            basketPosition = new Vector2(-1.65f, -3.5f);
            // Only shapes 1 and 2 get hints. Shapes 0 and 3 have none.
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 240, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[2].GetPosition(), 2, 140, 1);
        }
        else if (level.Equals(12))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(-0.8f, 2), new Vector3(0, 0, 170), Vector3.zero);
            _Instance.shapes[1] = new Shape(3, new Vector2(1.2f, 2), new Vector3(0, 0, -55), Vector3.zero);
            // Shapes 0 and 1 repeat medium 11's upper row shifted left by 0.25; shape 2 sits
            // between and below them.
            _Instance.shapes[2] = new Shape(3, new Vector2(0.2f, 0.4f), new Vector3(0, 0, 60), Vector3.zero);
            ballPosition = new Vector2(0.2f, 2.7f);
            basketPosition = new Vector2(-0.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[2].GetPosition(), 2, 80, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
            // Overrides the default 12 that was set at the top of SetMediumLevel.
            _Instance.maxLevelPlayTime = 12.31f;
        }
        else if (level.Equals(13))
        {
            // First medium layout passing a non-zero fourth Vector3. Shape 1 on the next line
            // still passes Vector3.zero.
            _Instance.shapes[0] = new Shape(1, new Vector2(-0.3f, 0f), new Vector3(0, 0, 90), new Vector3(1, 1, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(0.65f, 1.71f), new Vector3(0, 0, 0), Vector3.zero);
            ballPosition = new Vector2(0.3f, 1.1f);
            basketPosition = new Vector2(1.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 200, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(14))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(0.4f, -0.1f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            // Shape 1 sits 0.75 above shape 0 and passes 180 as its last component. The ball at
            // (0.3, 0.45) lies between them.
            _Instance.shapes[1] = new Shape(2, new Vector2(0.3f, 0.65f), new Vector3(0, 0, 180), Vector3.zero);
            ballPosition = new Vector2(0.3f, 0.45f);
            basketPosition = new Vector2(0.5f, -3.5f);
            // The literal (0.4, -0.7) is 0.6 below shape 0, and on the next line (0.3, 1.25) is
            // 0.6 above shape 1 at (0.3, 0.65).
            _Instance.hints[0] = new Hint(new Vector2(0.4f, -0.7f), 0, 120, 1);
            _Instance.hints[1] = new Hint (new Vector2(0.3f, 1.25f), 1, 190, 1);
        }
        else if (level.Equals(15))
        {
            // Slot 1 is written before slot 0 here. The order among these assignments does not
            // matter, because the ballPosition line below only runs after all three are set.
            _Instance.shapes[1] = new Shape(2, new Vector2(0.2f, -0.8f), new Vector3(0, 0, -140), Vector3.zero);
            _Instance.shapes[0] = new Shape(3, new Vector2(0.5f, 2.25f), new Vector3(0, 0, -140), new Vector3(1, 1, 0));
            _Instance.shapes[2] = new Shape(3, new Vector2(0.25f, 0.6f), new Vector3(0, 0, -140), new Vector3(1, 1, 0));
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(-1.5f, -3.5f);
            // Names shape 2 through the literal (0.85, 0.6), 0.6 to the right of that shape at
            // (0.25, 0.6), and passes 0 as its third number.
            _Instance.hints[0] = new Hint(new Vector2(0.85f, 0.6f), 2, 0, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 230, 1);
        }
        else if (level.Equals(16))
        {
            // The coordinates (-0.91, 2.35) repeat easy 7's shape 0 exactly. The ball again starts
            // on that shape.
            _Instance.shapes[0] = new Shape(1, new Vector2(-0.91f, 2.35f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(-0.46f, 0.8f), new Vector3(0, 0, 0), Vector3.zero);
            _Instance.shapes[2] = new Shape(3, new Vector2(-0.2f, -0.9f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(0, -3.5f);
            // Three hints in slot order, with third numbers 200, 200 and 10.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 200, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 200, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[2].GetPosition(), 2, 10, 1);
        }
        else if (level.Equals(17))
        {
            // The ball starts on shape 0. Shape 1 sits 2.5 below at the same x with a larger
            // fourth argument.
            _Instance.shapes[0] = new Shape(2, new Vector2(0.5f, 2.5f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(0.5f, 0.0f), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(0.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 270, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }
        else if (level.Equals(18))
        {
            // Three shapes in a column at x = 0, spaced 1.45 apart (y 2.5, 1.05, -0.45). Only the
            // middle one passes 180 as its second component.
            _Instance.shapes[0] = new Shape(2, new Vector2(0f, 2.5f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(0f, 1.05f), new Vector3(0, 180, 0), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[2] = new Shape(2, new Vector2(0f, -0.45f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(0, -3.5f);
            // Hints follow the column top to bottom: 180, 180, then 10 for the bottom shape.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 180, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 180, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[2].GetPosition(), 2, 10, 1);
        }
        else if (level.Equals(19))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(-0.35f, 1f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(0f, 1f), new Vector3(0, 180, 0), new Vector3(1.25f, 1.25f, 0));
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(0.1f, -3.5f);
            // The literal (0.9, 1.3) is 0.9 right of and 0.3 above shape 1 at (0, 1).
            _Instance.hints[0] = new Hint(new Vector2(0.9f, 1.3f), 1, 140, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(20))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(0f, 2), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(0.4f, 0f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(0, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 210, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }
        else if (level.Equals(21))
        {
            // The ball at (0.1, 0.6) sits between shape 0 at y = 1 and shape 1 at y = 0.2.
            _Instance.shapes[0] = new Shape(1, new Vector2(-0.1f, 1f), new Vector3(0, 180, 0), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(0.2f, 0.2f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(0.1f, 0.6f);
            basketPosition = new Vector2(1f, -3.5f);
            // The literal (0.2, -0.2) is 0.4 below shape 1 at (0.2, 0.2).
            _Instance.hints[0] = new Hint(new Vector2(0.2f, -0.2f), 1, 350, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(22))
        {
            // The ball at (-1, 2) is 2 above shape 0 at (-1, 0) rather than on it.
            _Instance.shapes[0] = new Shape(1, new Vector2(-1f, 0f), new Vector3(0, 0, -45), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(1, new Vector2(1.5f, -1.5f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(-1f, 2f);
            basketPosition = new Vector2(-0.8f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 355, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }
        else if (level.Equals(23))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(-1f, 0f), new Vector3(0, 0, 90), new Vector3(0.75f, 0.75f, 0));
            // Shape 1 sits at nearly the same point as shape 0 (0.05 left and 0.05 up), but passes
            // 1.25 in its fourth argument against shape 0's 0.75.
            _Instance.shapes[1] = new Shape(1, new Vector2(-1.05f, 0.05f), new Vector3(0, 0, 90), new Vector3(1.25f, 1.25f, 0));
            ballPosition = new Vector2(-0.5f, 2f);
            basketPosition = new Vector2(-0.8f, -3.5f);
            // The literal (-1, -1) is 1 below shape 0's point, yet the hint carries index 1.
            _Instance.hints[0] = new Hint(new Vector2(-1f, -1f), 1, 258, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(24))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(0, 2), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(-1.3f, -0.5f), new Vector3(0, 180, 0), new Vector3(0.75f, 0.75f, 0));
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(0.8f, -3.5f);
            // Hint 0 passes 53 and hint 1 passes 0. Zero appears as a third number in several
            // medium and hard hints.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 53, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 0, 1);
        }
        else if (level.Equals(25))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(0.5f, 2), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            // Shape 1 at (-1, -0.5) with 180 as its middle component repeats easy 15's stone in
            // position and rotation, here as a shape.
            _Instance.shapes[1] = new Shape(1, new Vector2(-1, -0.5f), new Vector3(0, 180, 0), new Vector3(1, 1, 0));
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(1.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 170, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 170, 1);
        }
        else if (level.Equals(26))
        {
            // Uses two shapes plus a stone. The ball at (-0.4, 0.4) starts near the stone at
            // (-0.3, 0.2), not on a shape.
            _Instance.shapes[0] = new Shape(1, new Vector2(0f, 1f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(1f, 0.15f), new Vector3(0, 0, 0), new Vector3(1f, 1f, 0));
            _Instance.stones[0] = new Shape(2, new Vector2(-0.3f, 0.2f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            ballPosition = new Vector2(-0.4f, 0.4f);
            basketPosition = new Vector2(0.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 280, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 0, 1);
            // Replaces the default limit. It is set last in the branch, so nothing later in the
            // branch changes it.
            _Instance.maxLevelPlayTime = 13.05f;
        }
        else if(level.Equals(27))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(1f, 2.6f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(-0.6f, -1f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            _Instance.stones[0] = new Shape(3, new Vector2(1f, 0.3f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            // The ball starts at (1.6, 3.6), 0.6 right of and 1 above shape 0 at (1, 2.6).
            ballPosition = new Vector2(1.6f, 3.6f);
            basketPosition = new Vector2(-0.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 220, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 0, 1);
        }
        else if (level.Equals(28))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(0.7f, 2.1f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(1.1f, -0.7f), new Vector3(0, 0, 120), new Vector3(0.75f, 0.75f, 0));
            // The stone sits between shape 0 at y = 2.1 and shape 1 at y = -0.7, and passes 220 as
            // its last rotation component.
            _Instance.stones[0] = new Shape(3, new Vector2(1f, 1.45f), new Vector3(0, 0, 220), new Vector3(1, 1, 0));
            ballPosition = new Vector2(0.8f, 2);
            basketPosition = new Vector2(1f, -3.5f);
            // Lists the lower shape (slot 1) first, with 130, then shape 0 with 0.
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 130, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 0, 1);
        }
        else if(level.Equals(29))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(-0.3f, 0.3f), new Vector3(0, 0, 340), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(0f, 1f), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            ballPosition = new Vector2(-0.5f, 0.2f);
            basketPosition = new Vector2(1f, -3.5f);
            // The literal (0, 2) is 1 above shape 1 at (0, 1).
            _Instance.hints[0] = new Hint(new Vector2(0, 2), 1, 160, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 0, 1);
        }
        else if (level.Equals(30))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(-1, 0), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(1.3f, 1.6f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            // The stone at (1, 1) with 10 as its last component matches easy 22's stone in
            // position and rotation.
            _Instance.stones[0] = new Shape(1, new Vector2(1f, 1f), new Vector3(0, 0, 10), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(1.1f, 1.9f);
            basketPosition = new Vector2(1.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 60, 1);
            // Hints in slot order, 60 then 10. The stone is not hinted.
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }

    }

    /// <summary>
    /// Same structure and ordering rules as the other two tables. This table holds most of the
    /// three- and four-hint layouts and most time overrides.
    /// </summary>
    void SetHardLevel(int level)
    {
        // Reset before the branches so that the several hard overrides, such as 19.05, apply only
        // to their own level.
        _Instance.maxLevelPlayTime = 12;
        if (level.Equals(1))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(-1.3f, 1), new Vector3(0, 0, 0), Vector3.zero);
            _Instance.shapes[1] = new Shape(1, new Vector2(-1.3f, 2f), new Vector3(0, 0, 45), Vector3.zero);
            ballPosition = new Vector2(-1.4f, 2.1f);
            basketPosition = new Vector2(1.6f, -3.5f);
            // The literal (-1.3, 0.4) is 0.6 below shape 0, and (-1.3, 2.5) on the next line is
            // 0.5 above shape 1.
            _Instance.hints[0] = new Hint(new Vector2(-1.3f, 0.4f), 0, 85, 1);
            _Instance.hints[1] = new Hint(new Vector2(-1.3f, 2.5f), 1, 10, 1);
        }
        else if (level.Equals(2))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(1.25f, -1.25f), new Vector3(0, 0, 225), Vector3.zero);
            _Instance.shapes[1] = new Shape(1, new Vector2(0f, 0.5f), new Vector3(0, 0, 45), Vector3.zero);
            _Instance.shapes[2] = new Shape(1, new Vector2(1.25f, 2.25f), new Vector3(0, 0, 225), Vector3.zero);
            ballPosition = new Vector2(1, 2);
            basketPosition = new Vector2(1f, -3.5f);
            // These hint points repeat the literal positions of shapes 0 and 2 instead of calling
            // GetPosition, so changing a shape's Vector2 needs the matching hint edited too.
            _Instance.hints[0] = new Hint(new Vector2(1.25f, -1.25f), 0, 350, 1);
            _Instance.hints[1] = new Hint(new Vector2(1.25f, 2.25f), 2, 10, 1);
        }
        else if (level.Equals(3))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(1f, -2f), new Vector3(0, 0, 0), Vector3.zero);
            _Instance.shapes[1] = new Shape(1, new Vector2(1f, 1), new Vector3(0, 0, 0), Vector3.zero);
            _Instance.shapes[2] = new Shape(1, new Vector2(1f, 3), new Vector3(0, 0, 0), Vector3.zero);
            // The literal (1, 3) equals shape 2's Vector2 rather than being read through
            // GetPosition.
            ballPosition = new Vector2(1f, 3);
            basketPosition = new Vector2(-1, -3.5f);
            // Three hints run top to bottom: shape 2, then shape 1, then shape 0.
            _Instance.hints[0] = new Hint(_Instance.shapes[2].GetPosition(), 2, 180, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 90, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
            // Overrides the default 12 set at the start of SetHardLevel.
            _Instance.maxLevelPlayTime = 12.51f;

        }
        else if (level.Equals(4))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0, -1), new Vector3(0, 0, 225), Vector3.zero);
            _Instance.shapes[1] = new Shape(1, new Vector2(0f, 0.5f), new Vector3(0, 0, 45), Vector3.zero);
            _Instance.shapes[2] = new Shape(1, new Vector2(0f, 2f), new Vector3(0, 0, 225), Vector3.zero);
            ballPosition = new Vector2(0.5f, 2f);
            basketPosition = new Vector2(0, -3.5f);
            // The literal (0, -1.6) is 0.6 below shape 0 at (0, -1). The other two hints are read
            // from their shapes.
            _Instance.hints[0] = new Hint(new Vector2(0f, -1.6f), 0, 230, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[2].GetPosition(), 2, 270, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[1].GetPosition(), 1, 55, 1);
        }
        else if (level.Equals(5))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(0.1f, 2), new Vector3(0, 0, 180), Vector3.zero);
            _Instance.shapes[1] = new Shape(2, new Vector2(1.3f, 1.5f), new Vector3(0, 0, 0), Vector3.zero);
            _Instance.shapes[2] = new Shape(2, new Vector2(-0.9f, 1.1f), new Vector3(0, 0, -125), Vector3.zero);
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(-1f, -3.5f);
            // The literal (0.1, 2.8) is 0.8 above shape 0, where the ball starts.
            _Instance.hints[0] = new Hint(new Vector2(0.1f, 2.8f), 0, 190, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[2].GetPosition(), 2, 10, 1);
        }
        else if (level.Equals(6))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(0.6f, 0.7f), new Vector3(0, 0, -90), Vector3.zero);
            _Instance.shapes[1] = new Shape(2, new Vector2(0.9f, 1.9f), new Vector3(0, 0, -90), Vector3.zero);
            _Instance.shapes[2] = new Shape(2, new Vector2(0.4f, -0.8f), new Vector3(0, 0, 180), Vector3.zero);
            ballPosition = new Vector2(0.4f, 2.2f);
            basketPosition = new Vector2(-1, -3.5f);
            // Only shapes 0 and 2 are hinted. Shape 1 nearest the ball has none.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 65, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[2].GetPosition(), 2, 10, 1);
        }
        else if (level.Equals(7))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(-0.8f, 2.45f), new Vector3(0, 180, 0), Vector3.zero);
            _Instance.shapes[1] = new Shape(2, new Vector2(-0.1f, 1.1f), new Vector3(0, 0, 0), Vector3.zero);
            _Instance.shapes[2] = new Shape(2, new Vector2(0.45f, 0.2f), new Vector3(0, 0, 0), Vector3.zero);
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(0, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 120, 1);
            // The literal (0.45, -0.3) is 0.5 below shape 2, and hint 2's (-0.1, 1.6) is 0.5 above
            // shape 1.
            _Instance.hints[1] = new Hint(new Vector2(0.45f, -0.3f), 2, 5, 1);
            _Instance.hints[2] = new Hint(new Vector2(-0.1f, 1.6f), 1, 10, 1);
        }
        else if (level.Equals(8))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(-0.65f, 2.5f), new Vector3(0, 0, 180), Vector3.zero);
            _Instance.shapes[1] = new Shape(2, new Vector2(-0.4f, 1f), new Vector3(0, 0, 45), Vector3.zero);
            _Instance.shapes[2] = new Shape(2, new Vector2(1f, -0.3f), new Vector3(0, 0, -25), Vector3.zero);
            ballPosition = new Vector2(-0.5f, 2.4f);
            basketPosition = new Vector2(0.5f, -3.5f);
            // Three hints listed slot 1, slot 0, slot 2, with 140, 200 and 10.
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 140, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 200, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[2].GetPosition(), 2, 10, 1);
        }
        else if (level.Equals(9))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(0.1f, 2.2f), new Vector3(180, 0, 0), Vector3.zero);
            _Instance.shapes[1] = new Shape(2, new Vector2(0.1f, 0.2f), new Vector3(0, 0, 0), Vector3.zero);
            _Instance.shapes[2] = new Shape(2, new Vector2(1.1f, 1.3f), new Vector3(0, 0, 90), Vector3.zero);
            // Shape 3's Vector2 is shape 2's with x negated ((-1.1, 1.3) against (1.1, 1.3)), and
            // it adds 180 as its middle component.
            _Instance.shapes[3] = new Shape(2, new Vector2(-1.1f, 1.3f), new Vector3(0, 180, 90), Vector3.zero);
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(-0.1f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 190, 1);
            // Hints cover slots 0, 2 and 1. Shape 3 gets none.
            _Instance.hints[1] = new Hint(_Instance.shapes[2].GetPosition(), 2, 100, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }
        else if (level.Equals(10))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(-0.3f, 2), new Vector3(0, 0, 170), Vector3.zero);
            _Instance.shapes[1] = new Shape(3, new Vector2(1.2f, 2), new Vector3(0, 0, -55), Vector3.zero);
            // Shapes 0 and 1 share medium 12's y = 2 row, with shape 0 moved to x = -0.3. Shape 2
            // passes 240 as its last component.
            _Instance.shapes[2] = new Shape(3, new Vector2(0.48f, 0.8f), new Vector3(0, 0, 240), Vector3.zero);
            ballPosition = new Vector2(0.5f, 2.8f);
            basketPosition = new Vector2(0.0f, -3.5f);
            // The literal (1.8, 2.5) is 0.6 right of and 0.5 above shape 1 at (1.2, 2).
            _Instance.hints[0] = new Hint(new Vector2(1.8f, 2.5f), 1, 60, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[2].GetPosition(), 2, 10, 1);
        }
        else if (level.Equals(11))
        {
            // Three shapes on the row y = 1.5, the middle one passing 180 as its first component
            // instead of its last.
            _Instance.shapes[0] = new Shape(3, new Vector2(-1f, 1.5f), new Vector3(0, 0, 180), Vector3.zero);
            _Instance.shapes[1] = new Shape(3, new Vector2(-0.2f, 1.5f), new Vector3(180, 0, 0), Vector3.zero);
            _Instance.shapes[2] = new Shape(3, new Vector2(0.7f, 1.5f), new Vector3(0, 0, 180), Vector3.zero);
            ballPosition = new Vector2(-0.5f, 1.5f);
            basketPosition = new Vector2(1.5f, -3.5f);
            // The literal (-1.6, 2) is 0.6 left of and 0.5 above shape 0, and (1.3, 2) is the same
            // offset from shape 2 mirrored to the right.
            _Instance.hints[0] = new Hint(new Vector2(-1.6f, 2), 0, 290, 1);
            _Instance.hints[1] = new Hint(new Vector2(1.3f, 2), 2, 10, 1);
        }
        else if (level.Equals(12))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(-0.4f, 2.2f), new Vector3(0, 0, 175), Vector3.zero);
            _Instance.shapes[1] = new Shape(3, new Vector2(-0.13f, 1.15f), new Vector3(0, 0, -5), Vector3.zero);
            _Instance.shapes[2] = new Shape(3, new Vector2(0.7f, 0.3f), new Vector3(0, 0, 175), Vector3.zero);
            ballPosition = new Vector2(-0.2f, 1.6f);
            basketPosition = new Vector2(0.5f, -3.5f);
            // Hints are listed shape 2, 0, 1, each at a literal point 0.6 from its shape, with
            // hint 1 passing 0 as its third number.
            _Instance.hints[0] = new Hint(new Vector2(1.3f, -0.3f), 2, 30, 1);
            _Instance.hints[1] = new Hint(new Vector2(-0.4f, 2.8f), 0, 0, 1);
            _Instance.hints[2] = new Hint(new Vector2(-0.13f, 0.55f), 1, 60, 1);
        }
        else if (level.Equals(13))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(-1.15f, 1.3f), new Vector3(0, 0, 90), Vector3.zero);
            _Instance.shapes[1] = new Shape(3, new Vector2(-0.1f, 1.1f), new Vector3(0, 0, -20), Vector3.zero);
            _Instance.shapes[2] = new Shape(3, new Vector2(-0.7f, 0.3f), new Vector3(0, 0, -120), Vector3.zero);
            ballPosition = new Vector2(-0.75f, 0.85f);
            basketPosition = new Vector2(1.5f, -3.5f);
            _Instance.hints[0] = new Hint(new Vector2(0.4f, 1.7f), 1, 10, 1);
            // All three hints use literal points. For example, (-1.75, 1.9) is 0.6 left of and 0.6
            // above shape 0 at (-1.15, 1.3).
            _Instance.hints[1] = new Hint(new Vector2(-1.75f, 1.9f), 0, 225, 1);
            _Instance.hints[2] = new Hint(new Vector2(-0.7f, -0.4f), 2, 250, 1);
        }
        else if (level.Equals(14))
        {
            // Shape 0 sits between shapes 2 and 1 in y (1.75, 0.85, -0.05). The ball at (0.37,
            // 1.42) lies between shapes 0 and 2.
            _Instance.shapes[0] = new Shape(1, new Vector2(0.3f, 0.85f), new Vector3(0, 0, 90), new Vector3(1, 1, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(0.5f, -0.05f), new Vector3(0, 0, 0), Vector3.zero);
            _Instance.shapes[2] = new Shape(2, new Vector2(0.3f, 1.75f), new Vector3(0, 0, 180), Vector3.zero);
            ballPosition = new Vector2(0.37f, 1.42f);
            basketPosition = new Vector2(1.5f, -3.5f);
            // The literal (0.5, -0.5) is 0.45 below shape 1.
            _Instance.hints[0] = new Hint(new Vector2(0.5f, -0.5f), 1, 92, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(15))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(1.4f, 2), new Vector3(0, 0, 90), new Vector3(1, 1, 0));
            _Instance.shapes[1] = new Shape(1, new Vector2(-0.7f, -0.25f), new Vector3(0, 0, 270), new Vector3(1, 1, 0));
            _Instance.shapes[2] = new Shape(2, new Vector2(0.27f, 0.65f), new Vector3(0, 0, 0), Vector3.zero);
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(-1f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 140, 1);
            // The literal (0.9, -0.15) is 0.63 right of and 0.8 below shape 2 at (0.27, 0.65).
            _Instance.hints[1] = new Hint(new Vector2(0.9f, -0.15f), 2, 30, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[1].GetPosition(), 1, 280, 1);
        }
        else if (level.Equals(16))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0f, -0.5f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(0.06f, 2.15f), new Vector3(0, 0, 0), Vector3.zero);
            _Instance.shapes[2] = new Shape(3, new Vector2(0.08f, 1.35f), new Vector3(0, 0, -10), new Vector3(1, 1, 0));
            ballPosition = new Vector2(-0.03f, 2.49f);
            basketPosition = new Vector2(0.5f, -3.5f);
            // Both literals are offset from their shapes: (0.08, 0.75) is 0.6 below shape 2, and
            // (0.06, 2.55) is 0.4 above shape 1.
            _Instance.hints[0] = new Hint(new Vector2(0.08f, 0.75f), 2, 250, 1);
            _Instance.hints[1] = new Hint(new Vector2(0.06f, 2.55f), 1, 175, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
            // Overrides the default with a longer limit. It is set last so that nothing else in
            // the branch touches it.
            _Instance.maxLevelPlayTime = 16.71f;
        }
        else if (level.Equals(17))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(1, 2), new Vector3(0, 0, 200), new Vector3(1, 1, 0));
            _Instance.shapes[1] = new Shape(1, new Vector2(0f, 1.84f), new Vector3(0, 0, 90), new Vector3(1, 1, 0));
            _Instance.shapes[2] = new Shape(1, new Vector2(0f, 0.11f), new Vector3(0, 0, 90), new Vector3(1, 1, 0));
            ballPosition = new Vector2(1.1f, 2f);
            basketPosition = new Vector2(-1.5f, -3.5f);
            // Hints 0 and 1 share the point (-0.6, 1.84) and index 1, and differ only in the third
            // number (0 and 300).
            _Instance.hints[0] = new Hint(new Vector2(-0.6f, 1.84f), 1, 0, 1);
            _Instance.hints[1] = new Hint(new Vector2(-0.6f, 1.84f), 1, 300, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[0].GetPosition(), 0, 280, 1);
            // Fills hints[3]. This is the only layout that uses a fourth hint.
            _Instance.hints[3] = new Hint(_Instance.shapes[2].GetPosition(), 2, 100, 1);
            // 19.05 is the longest limit any layout sets, shared with hard level 18.
            _Instance.maxLevelPlayTime = 19.05f;
        }
        else if (level.Equals(18))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0.4f, 2.57f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            _Instance.shapes[1] = new Shape(1, new Vector2(0.4f, -0.83f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            _Instance.shapes[2] = new Shape(3, new Vector2(0.4f, 0.9f), new Vector3(0, 0, 60), new Vector3(1, 1, 0));
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(1f, -3.5f);
            // Three hints in slot order, read through GetPosition, with 180, 355 and 70.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 180, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 355, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[2].GetPosition(), 2, 70, 1);
            _Instance.maxLevelPlayTime = 19.05f;
        }
        else if (level.Equals(19))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(-1.15f, 2.5f), new Vector3(0, 0, 90), new Vector3(1, 1, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(-1f, 0.3f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[2] = new Shape(3, new Vector2(0.7f, -0.5f), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(0.5f, -3.5f);
            // Only shapes 0 and 2 get hints. Shape 1 between them has none.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 120, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[2].GetPosition(), 2, 10, 1);
        }
        else if (level.Equals(20))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0.1f, 1), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(0.1f, 0.5f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            _Instance.shapes[2] = new Shape(3, new Vector2(0.3f, -0.07f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(0, 0.8f);
            basketPosition = new Vector2(1.5f, -3.5f);
            // The literal (0.3, -0.7) is 0.63 below shape 2, and (0.1, -0.6) on the next line is
            // 1.1 below shape 1.
            _Instance.hints[0] = new Hint(new Vector2(0.3f, -0.7f), 2, 70, 1);
            _Instance.hints[1] = new Hint(new Vector2(0.1f, -0.6f), 1, 70, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
            // Overrides the default 12 for this level only, since the next load resets it.
            _Instance.maxLevelPlayTime = 16.51f;
        }
        else if (level.Equals(21))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(-1f, 2.5f), new Vector3(0, 0, 90), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(-0.5f, 0.5f), new Vector3(0, 0, 90), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[2] = new Shape(2, new Vector2(-0.4f, 0), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            ballPosition = _Instance.shapes[0].GetPosition();
            basketPosition = new Vector2(0.5f, -3.5f);
            // The literal (-0.4, -0.6) is 0.6 below shape 2 at (-0.4, 0).
            _Instance.hints[0] = new Hint(new Vector2(-0.4f, -0.6f), 2, 150, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 180, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(22))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0.6f, 2), new Vector3(0, 0, 90), new Vector3(1, 1, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(0.2f, 1.5f), new Vector3(0, 0, 335), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(0.2f, 1.6f);
            basketPosition = new Vector2(-0.5f, -3.5f);
            // The literal (0.2, 0.8) is 0.7 below shape 1. Hint 1 passes 0 as its third number.
            _Instance.hints[0] = new Hint(new Vector2(0.2f, 0.8f), 1, 280, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 0, 1);
        }
        else if (level.Equals(23))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0.8f, 1.5f), new Vector3(0, 0, 90), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(0f, 2f), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            ballPosition = new Vector2(0.5f, 1.6f);
            basketPosition = new Vector2(-1, -3.5f);
            // The upper shape (slot 1) is hinted first with 200, then shape 0 with 10.
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 200, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
        }
        else if (level.Equals(24))
        {
            _Instance.shapes[0] = new Shape(3, new Vector2(-0.4f, 0), new Vector3(0, 0, 340), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(0, 1), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            ballPosition = new Vector2(-0.5f, 0.2f);
            basketPosition = new Vector2(0.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 60, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 10, 1);
            // Restores 15, the same value easy level 19 uses.
            _Instance.maxLevelPlayTime = 15;
        }
        else if (level.Equals(25))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(-0.8f, 2.5f), new Vector3(0, 0, 180), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(1.1f, -1), new Vector3(0, 0, 60), new Vector3(1f, 1f, 0));
            // Together with the next line, this is the only layout with two stones (stones[0] and
            // stones[1]). Stone 0 repeats easy 20's stone exactly.
            _Instance.stones[0] = new Shape(2, new Vector2(-0.8f, 1), new Vector3(0, 0, 240), new Vector3(1.25f, 1.25f, 0));
            _Instance.stones[1] = new Shape(1, new Vector2(-0.8f, 0.8f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(-0.7f, 2.7f);
            basketPosition = new Vector2(-1, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 250, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 50, 1);
        }
        else if (level.Equals(26))
        {
            _Instance.shapes[0] = new Shape(2, new Vector2(-1f, 0.5f), new Vector3(0, 0, 100), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(1.3f, 2.1f), new Vector3(0, 0, 300), new Vector3(0.75f, 0.75f, 0));
            _Instance.shapes[2] = new Shape(1, new Vector2(1f, -1), new Vector3(0, 0, 10), new Vector3(0.75f, 0.75f, 0));
            // The stone at (1, 1.5) lies between shape 1 at y = 2.1 and shape 2 at y = -1. The
            // ball starts at (1.1, 2.4), above all three.
            _Instance.stones[0] = new Shape(1, new Vector2(1f, 1.5f), new Vector3(0, 0, 10), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(1.1f, 2.4f);
            basketPosition = new Vector2(1.5f, -3.5f);
            // Three hints in slot order, with 20, 50 and 10.
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 20, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 50, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[2].GetPosition(), 2, 10, 1);
        }
        else if (level.Equals(27))
        {
            // Shape 0 repeats the shape 0 of easy 24 and 25, and the ball again starts at (1,
            // 3.2).
            _Instance.shapes[0] = new Shape(3, new Vector2(1f, 1f), new Vector3(0, 0, 0), new Vector3(1.25f, 1.25f, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(-1.6f, 0.5f), new Vector3(0, 0, 0), new Vector3(1f, 1f, 0));
            _Instance.shapes[2] = new Shape(1, new Vector2(0.5f, -1.65f), new Vector3(0, 0, 90), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(1f, 3.2f);
            basketPosition = new Vector2(1, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[1].GetPosition(), 1, 60, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[0].GetPosition(), 0, 20, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[2].GetPosition(), 2, 10, 1);
        }
        else if(level.Equals(28))
        {
            // Three shapes with the same first argument 2 and fourth argument (1,1,0), stacked at
            // y 2, 0.55 and -0.05.
            _Instance.shapes[0] = new Shape(2, new Vector2(0, 2), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(0.1f, 0.55f), new Vector3(0, 0, 180), new Vector3(1, 1, 0));
            _Instance.shapes[2] = new Shape(2, new Vector2(-0.1f, -0.05f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            ballPosition = new Vector2(0, 2f);
            basketPosition = new Vector2(-0.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 60, 1);
            // The literal (0.1, 1.2) is 0.65 above shape 1 at (0.1, 0.55).
            _Instance.hints[1] = new Hint(new Vector2(0.1f, 1.2f), 1, 0, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[2].GetPosition(), 2, 10, 1);
        }
        else if (level.Equals(29))
        {
            // Shapes 0 and 1 and the ball repeat easy level 28 exactly. Shape 2 adds a third shape
            // below them.
            _Instance.shapes[0] = new Shape(2, new Vector2(0.1f, 1.3f), new Vector3(0, 0, 180), new Vector3(1.25f, 1.25f, 0));
            _Instance.shapes[1] = new Shape(2, new Vector2(0.15f, 0.5f), new Vector3(180, 0, 180), new Vector3(1, 1, 0));
            _Instance.shapes[2] = new Shape(2, new Vector2(-0.15f, -0.65f), new Vector3(0, 0, 180), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(0.6f, 2f);
            basketPosition = new Vector2(-1f, -3.5f);
            // Lists shape 2 first with 220, then shape 1. Shape 0 has no hint here.
            _Instance.hints[0] = new Hint(_Instance.shapes[2].GetPosition(), 2, 220, 1);
            _Instance.hints[1] = new Hint(_Instance.shapes[1].GetPosition(), 1, 10, 1);
        }
        else if (level.Equals(30))
        {
            _Instance.shapes[0] = new Shape(1, new Vector2(0.1f, 1.15f), new Vector3(0, 0, 90), new Vector3(1.25f, 1.25f, 0));
            _Instance.shapes[1] = new Shape(3, new Vector2(0.1f, -0.1f), new Vector3(0, 0, 0), new Vector3(1, 1, 0));
            _Instance.shapes[2] = new Shape(2, new Vector2(0.4f, -0.8f), new Vector3(0, 0, 0), new Vector3(0.75f, 0.75f, 0));
            ballPosition = new Vector2(0.6f, 3.2f);
            basketPosition = new Vector2(0.5f, -3.5f);
            _Instance.hints[0] = new Hint(_Instance.shapes[0].GetPosition(), 0, 210, 1);
            // The literal (0.4, -1.4) is 0.6 below shape 2 at (0.4, -0.8).
            _Instance.hints[1] = new Hint(new Vector2(0.4f, -1.4f), 2, 200, 1);
            _Instance.hints[2] = new Hint(_Instance.shapes[1].GetPosition(), 1, 210, 1);
            // Sets 13, as easy level 27 does. This is the last override in the hard table.
            _Instance.maxLevelPlayTime = 13;
        }

    }


}
