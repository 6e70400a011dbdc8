/*
 * Builds, resets and guides play of a Unity puzzle level. On scene 0, Start picks the main or
 * level screen and the difficulty from PlayerPrefs. On scene 1, Update adds up play time, enables
 * the hint button once after 80 seconds, and calls setScene every frame. While isLevelSet is
 * false, setScene clears the old level and instantiates shapes and stones from LevelDesigner into
 * fixed-size arrays. Once isHintShowStarted is true, ShowHint walks the hint list, pausing time
 * for TAP hints and advancing when checkAllCondition reports a step done. State is shared through
 * the static _Instance and the ObjectController, ButtonController, CircleClickController and
 * CollisionController singletons.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;


public class LevelController : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start; the methods read state through this reference rather than this, so they
    /// assume a single live LevelController.
    /// </summary>
    public static LevelController _Instance;

    /// <summary>
    /// Capacity of goList and stoneList; setSceneParameter fills them by a running index, so a
    /// level can supply at most this many non-null shapes and as many stones.
    /// </summary>
    private int MaxShape = 10;
    /// <summary>
    /// Filled in LevelDesigner order with null shapes skipped, so the slots are packed; a hint's
    /// GoIndex picks its shape from this array.
    /// </summary>
    private Transform[] goList; // use to store object(shape) create accoding to level
    private Transform[] stoneList;
    /// <summary>
    /// False makes setScene rebuild the level on the next frame; setSceneParameter sets it true
    /// when building ends.
    /// </summary>
    public bool isLevelSet = false;
    /// <summary>
    /// True once the hint button has been enabled for this level; clearAll then hides the hint
    /// label and restores Time.timeScale.
    /// </summary>
    public bool isHintShow = false;
    /// <summary>
    /// ShowHint only shows the hint label while this is false; it is reset to false each time a
    /// hint step advances.
    /// </summary>
    public bool isHintShapeTapped = false;
    /// <summary>
    /// Makes the level reset at the start of a hint session happen once; clearAll sets it back to
    /// false.
    /// </summary>
    public bool isHintLevelReset = false;
    /// <summary>
    /// While true, setScene calls ShowHint every frame.
    /// </summary>
    public bool isHintShowStarted = false;
    /// <summary>
    /// Position in LevelDesigner's hint list, raised by ShowHint and zeroed by clearAll.
    /// </summary>
    private int HintIndex = 0;
    private const string TAP = "TAP";
    private const string HOLD = "HOLD";
    
    /// <summary>
    /// Level number across all difficulties; GetDisplayLevelNo overwrites it from PlayerPrefs and
    /// setBackground picks its colour from it.
    /// </summary>
    public int level = 1;
    public int maxLevel = 90;
    /// <summary>
    /// Size of one difficulty band: GetOriginalLevelNo maps Easy to 1–30, Medium to 31–60 and Hard
    /// to 61–90.
    /// </summary>
    public int maxLevelAsEasy = 30;

    /// <summary>
    /// World position of the shape the current hint points at, refreshed by ShowHint.
    /// </summary>
    public Vector3 HintPosition;
    /// <summary>
    /// Seconds since the last clearAll, added up in Update.
    /// </summary>
    public float levelPlayTime = 0f;

    void Start()
    {
        _Instance = this;
        goList = new Transform[MaxShape];
        stoneList = new Transform[MaxShape];
        if (SceneManager.GetActiveScene().buildIndex == 0)
        {
            // A value of 1 opens the level screen at once instead of the main screen; it is reset
            // to 0 below, so this only happens once.
            if (PlayerPrefs.GetInt("LevelScreen") == 1)
            {
                // 0 shows the SoundOn sprite; any other value, a missing key included, shows the
                // off sprite.
                if (PlayerPrefs.GetInt("sound") == 0)
                {
                    ObjectController._Instance.SoundButton.GetComponent<Image>().sprite = ObjectController._Instance.SoundOn;
                }
                else
                {
                    ObjectController._Instance.SoundButton.GetComponent<Image>().sprite = ObjectController._Instance.SounOff;
                }
                ObjectController._Instance.LevelScreen.SetActive(true);
                ObjectController._Instance.MainScreen.SetActive(false);
                // A missing or unknown difficulty string falls back to Easy.
                if (PlayerPrefs.GetString("Difficulty").Equals("Easy"))
                {
                    ButtonController._Instance.SetEasy();
                }
                else if (PlayerPrefs.GetString("Difficulty").Equals("Hard"))
                {
                    ButtonController._Instance.SetHard();
                }
                else if (PlayerPrefs.GetString("Difficulty").Equals("Medium"))
                {
                    ButtonController._Instance.SetMedium();
                }
                else
                {
                    ButtonController._Instance.SetEasy();
                }
                PlayerPrefs.SetInt("LevelScreen", 0);
            }
            else
            {
                ObjectController._Instance.LevelScreen.SetActive(false);
                ObjectController._Instance.MainScreen.SetActive(true);
            }
        }
    }


    public Transform[] GetTransforms()
    {
        return goList;

    }

    void Update()
    {

        if (SceneManager.GetActiveScene().buildIndex == 1) // is game screen 
        {
            // Time counting and level building run while the level-complete panel is hidden or the
            // level is not yet built.
            if (!ObjectController._Instance.levelComplete.activeInHierarchy || !LevelController._Instance.isLevelSet) // is this level complete 
            {
                LevelController._Instance.levelPlayTime += Time.deltaTime;
                // The two-sided test is true only on the frame that crosses 80 s: e.g. 79.99 plus
                // a 0.02 delta gives 80.01 > 80 and 79.99 <= 80. With isHintShow it fires once per
                // level.
                if (!LevelController._Instance.isHintShow && LevelController._Instance.levelPlayTime > 80 && LevelController._Instance.levelPlayTime - Time.deltaTime <= 80)
                {
                    Vector2 tempScale = ObjectController._Instance.HintButton.transform.localScale;
                    // Tripled here and divided by 3 in SetDefaultScale one second later, giving a
                    // one-second pulse.
                    ObjectController._Instance.HintButton.transform.localScale = new Vector2(tempScale.x * 3, tempScale.y * 3);
                    ObjectController._Instance.HintButton.GetComponent<Button>().interactable = true;
                    LevelController._Instance.isHintShow = true;
                    Invoke("SetDefaultScale", 1f);
                }
                setScene();
            }
        }
    }

    private void SetDefaultScale()
    {
        Vector2 tempScale = ObjectController._Instance.HintButton.transform.localScale;
        ObjectController._Instance.HintButton.transform.localScale = new Vector2(tempScale.x / 3, tempScale.y / 3);
    }

    private void setScene()
    {
        // At the start of a hint session, a TAP hint at the current index (0 after clearAll) first
        // destroys and redraws the shapes and resets the ball, so the hint begins from the
        // starting layout.
        if (LevelController._Instance.isHintShowStarted) // is hint button started 
        {
            if (!LevelController._Instance.isHintLevelReset)
            {
                // reset game first
                if (LevelDesigner._Instance.GetHints()[LevelController._Instance.HintIndex].GetTapText() == 1)
                {
                    clearParameter();
                    setSceneParameter();
                }
                LevelController._Instance.isHintLevelReset = true;
            }

            ShowHint();
        }

        // clearAll runs before building so hint state, the timer and old instances from the
        // previous level are gone.
        if (!isLevelSet && LevelDesigner._Instance != null && LevelDesigner._Instance.GetShapes() != null)
        {
            clearAll();
            setSceneParameter();
        }
    }

    /// <summary>
    /// Expects goList and stoneList to be empty, as clearParameter leaves them, since indices start
    /// at 0.
    /// </summary>
    private void setSceneParameter()
    {
        int index = 0;
        int stoneIndex = 0;

        ObjectController._Instance.ball.transform.position = LevelDesigner._Instance.GetBallPosition();
        ObjectController._Instance.basket.transform.position = LevelDesigner._Instance.GetBasketPosition();

        foreach (Shape shape in LevelDesigner._Instance.GetShapes())
        {
            if (shape == null)
            {
                continue;
            }
            Transform p = DrawShape(shape, false);
            if (p != null)
            {
                goList[index++] = p;
            }

        }

        ///// use for stone shape
        foreach (Shape shape in LevelDesigner._Instance.GetStones())
        {
            if (shape == null)
            {
                continue;
            }
            Transform p = DrawShape(shape, true);
            if (p != null)
            {
                stoneList[stoneIndex++] = p;
            }

        }
        if (ObjectController._Instance != null && ObjectController._Instance.level.GetComponent<Text>()!=null)
        {
            // GetDisplayLevelNo also copies PlayerPrefs "Level" into level, which setBackground
            // reads just after, so this call must come first.
            ObjectController._Instance.level.GetComponent<Text>().text = GetDisplayLevelNo() + "";
        }


        setBackground();
        isLevelSet = true;
    }

    /// <summary>
    /// Type 1 is a square, 2 a triangle and 3 a circle, and the angle is applied as an Euler
    /// rotation. Stones always take the given scale and a dark red tint. Other shapes keep the
    /// prefab scale when the given scale is zero. Otherwise an x scale of exactly 0.75 turns yellow
    /// and exactly 1.25 turns blue, and any other scale keeps the prefab colour.
    /// </summary>
    private Transform DrawShape(Shape shape, bool isStoneShape)
    {
        Transform transform = null;
        if (shape.GetShapeType() == 1)
        {
            transform = Instantiate(ObjectController._Instance.square, new Vector2(shape.GetPosition().x, shape.GetPosition().y), Quaternion.identity);
        }
        else if (shape.GetShapeType() == 2)
        {
            transform = Instantiate(ObjectController._Instance.triangle, new Vector2(shape.GetPosition().x, shape.GetPosition().y), Quaternion.identity);
        }
        else if (shape.GetShapeType() == 3)
        {
            transform = Instantiate(ObjectController._Instance.circle, new Vector2(shape.GetPosition().x, shape.GetPosition().y), Quaternion.identity);
        }
        transform.Rotate(shape.GetAngle());
        if (isStoneShape)
        {
            transform.localScale = shape.GetScale();
            transform.gameObject.GetComponent<SpriteRenderer>().color = new Color(.3333f , 0 , 0);
        }
        else
        {
            if (!shape.GetScale().Equals(Vector3.zero))
            {
                transform.localScale = shape.GetScale();
                if (transform.localScale.x.Equals(0.75f))
                {
                    transform.gameObject.GetComponent<SpriteRenderer>().color = new Color(1,1,0);
                }
                if (transform.localScale.x.Equals(1.25f))
                {
                    transform.gameObject.GetComponent<SpriteRenderer>().color = new Color(0,.588f,1);
                }
            }
        }

        return transform;
    }

    /// <summary>
    /// Full reset between levels: hint state, timer, shape instances and the next/previous buttons.
    /// Time.timeScale goes back to 1 because TAP hints set it to 0.
    /// </summary>
    private void clearAll()
    {
        

        if (LevelController._Instance.isHintShow)
        {
            LevelController._Instance.isHintShow = false;
            ObjectController._Instance.Hint.SetActive(false);
            Time.timeScale = 1;
        }
        LevelController._Instance.isHintShowStarted = false;
        LevelController._Instance.isHintLevelReset = false;
        LevelController._Instance.isHintShapeTapped = false;
        ObjectController._Instance.HintButton.GetComponent<Button>().interactable = false;
        LevelController._Instance.HintIndex = 0;
        ObjectController._Instance.Hint.GetComponent<Text>().text = "";
        LevelController._Instance.HintIndex = 0;
        LevelController._Instance.levelPlayTime = 0;

        clearParameter();
        ButtonController._Instance.SetNextButton();
        ButtonController._Instance.SetPreviousButton();
    }

    /// <summary>
    /// Shared by clearAll and the hint reset. Destroys every instance and allocates empty arrays.
    /// It also empties CircleClickController's playable circles, resets the ball, hides the
    /// level-complete panel and re-enables collision.
    /// </summary>
    private void clearParameter()
    {
        foreach (Transform t in goList)
        {
            if (t != null)
            {
                Destroy(t.gameObject);
            }
        }
        foreach (Transform t in stoneList)
        {
            if (t != null)
            {
                Destroy(t.gameObject);
            }
        }
        goList = new Transform[MaxShape];
        stoneList = new Transform[MaxShape];
        CircleClickController._Instance.playableCircleIndex = -1;
        CircleClickController._Instance.playableCircle = new Transform[CircleClickController._Instance.maxCircle];
        setBallParameter();
        ObjectController._Instance.levelComplete.SetActive(false);
        CollisionController._Instance.disableCollision = false;
    }

    private void setBallParameter()
    {
        // Velocity and spin are zeroed so the ball does not carry motion into the restarted level.
        ObjectController._Instance.ball.GetComponent<Rigidbody2D>().velocity = new Vector3(0, 0, 0);
        ObjectController._Instance.ball.GetComponent<Rigidbody2D>().angularVelocity = 0;
        ObjectController._Instance.ball.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0));
        ObjectController._Instance.ball.SetActive(true);
    }


    /// <summary>
    /// Colour changes every 10 levels of the absolute number: level 25 falls in the &lt; 31 branch,
    /// and levels 81 and above use the last.
    /// </summary>
    private void setBackground()
    {
        if (LevelController._Instance.level < 11)
        {
            ObjectController._Instance.camera.backgroundColor = new Color(.5294f, .305882f, .305882f);
        }
        else if (LevelController._Instance.level < 21)
        {
            ObjectController._Instance.camera.backgroundColor = new Color(.5294f, .415686f, .305882f);
        }
        else if (LevelController._Instance.level < 31)
        {
            ObjectController._Instance.camera.backgroundColor = new Color(.5294f, .305882f, .415686f);
        }
        else if (LevelController._Instance.level < 41)
        {
            ObjectController._Instance.camera.backgroundColor = new Color(.415686f ,.415686f ,.305882f );

        }
        else if (LevelController._Instance.level < 51)
        {
            ObjectController._Instance.camera.backgroundColor = new Color(.415686f, .305882f, .415686f);
        }
        else if (LevelController._Instance.level < 61)
        {
            ObjectController._Instance.camera.backgroundColor = new Color(.415686f, .415686f, .305882f);
        }
        else if (LevelController._Instance.level < 71)
        {
            ObjectController._Instance.camera.backgroundColor = new Color(.415686f, .305882f, .415686f);
        }
        else if (LevelController._Instance.level < 81)
        {
            ObjectController._Instance.camera.backgroundColor = new Color(.305882f, .305882f, .5294f);
        }
        else 
        {
            ObjectController._Instance.camera.backgroundColor = new Color(.305882f, .5294f, .305882f);
        }
    }

    public void setTapText(int TapIndex)
    {
        ObjectController._Instance.Hint.GetComponent<Text>().text = getText(TapIndex);
    }

    /// <summary>
    /// 1 gives TAP, 2 or 3 gives HOLD, anything else an empty label.
    /// </summary>
    private string getText(int TapIndex)
    {
        if (TapIndex == 1)
        {
            return TAP;
        }
        else if (TapIndex == 2 || TapIndex ==3)
        {
            return HOLD;
        }
        return "";
    }

    /// <summary>
    /// Returns early when the current hint or its shape is missing. The label is placed at the
    /// screen point of the hint's tap position. It is activated once while no shape has been
    /// tapped, and a TAP hint freezes time. When checkAllCondition passes, the next index is read,
    /// so the hint list needs an entry there; a null entry just stops setting up a next step.
    /// </summary>
    public void ShowHint()
    {
        Hint hint = LevelDesigner._Instance.GetHints()[LevelController._Instance.HintIndex];
        if (hint == null || goList == null || goList[hint.GetGoIndex()] == null)
        {
            return; // for handel for wrong file which create manually 
        }
        ObjectController._Instance.Hint.transform.position = Camera.main.WorldToScreenPoint(hint.GetTapPosition());
        // set hint number 
        if (ObjectController._Instance.Hint.activeInHierarchy == false && LevelController._Instance.isHintShapeTapped == false)
        {
            ObjectController._Instance.Hint.SetActive(true);
            if (hint.GetTapText() == 1)
            {
                Time.timeScale = 0;
            }
            setTapText(hint.GetTapText());
        }

        HintPosition = goList[hint.GetGoIndex()].position;


        if (checkAllCondition(hint))
        {

            // increase hint Index by 1
            LevelController._Instance.HintIndex++;


            hint = LevelDesigner._Instance.GetHints()[LevelController._Instance.HintIndex];
            if (hint != null)
            {
                if (hint.GetTapText() == 1)
                {
                    Time.timeScale = 0;
                }
                LevelController._Instance.isHintShapeTapped = false;
                LevelController._Instance.HintPosition = goList[hint.GetGoIndex()].position;
                setTapText(hint.GetTapText());
            }
        }

    }

    /// <summary>
    /// True means the current step is done. The step is done when the shape's z rotation is 3° or
    /// more from the hint angle; e.g. 358° against 1° gives DeltaAngle 3, which is not &lt; 3.
    /// Angle matched: type 2 is done once the ball leaves the half-extent box of the shape's
    /// renderer bounds, and type 3 uses half that box. With bounds 2 wide, x must leave (cx−1,
    /// cx+1) or (cx−0.5, cx+0.5). Type 1 with a matched angle is never done here.
    /// </summary>
    private bool checkAllCondition(Hint hint)
    {
        float TollerenceAngle = 3; //in degree 
        // allow go index position condition  
        float radiusX = goList[hint.GetGoIndex()].GetComponent<Renderer>().bounds.size.x / 2;
        float radiusY = goList[hint.GetGoIndex()].GetComponent<Renderer>().bounds.size.y / 2;

        if (Mathf.Abs(Mathf.DeltaAngle(goList[hint.GetGoIndex()].rotation.eulerAngles.z, hint.GetGoAngle())) < TollerenceAngle)
        {
            // shape angle is matched ...... 

            if (hint.GetTapText() == 2)
            {
                // hold on condition  ( ball in range of shape )
                if (ObjectController._Instance.ball.transform.position.x < goList[hint.GetGoIndex()].position.x + radiusX && ObjectController._Instance.ball.transform.position.x > goList[hint.GetGoIndex()].position.x - radiusX
                && ObjectController._Instance.ball.transform.position.y < goList[hint.GetGoIndex()].position.y + radiusY && ObjectController._Instance.ball.transform.position.y > goList[hint.GetGoIndex()].position.y - radiusY)
                {
                }
                else
                {
                    return true;
                }
            }
            else if(hint.GetTapText() == 3)
            {
                //tap on condition
                if (ObjectController._Instance.ball.transform.position.x < goList[hint.GetGoIndex()].position.x + radiusX/2 && ObjectController._Instance.ball.transform.position.x > goList[hint.GetGoIndex()].position.x - radiusX/2
                && ObjectController._Instance.ball.transform.position.y < goList[hint.GetGoIndex()].position.y + radiusY/2 && ObjectController._Instance.ball.transform.position.y > goList[hint.GetGoIndex()].position.y - radiusY/2)
                {
                }
                else
                {
                    return true;
                }
            }

        }
        else
        {
            // shape angle is different .. so return combination condition
            return true;
        }
        return false;
    }

    /// <summary>
    /// Only 1 is handled, loading scene 1 after a 2 s Invoke; other values do nothing.
    /// </summary>
    private void SetScene(int sceneNo)
    {
        if (sceneNo == 1)
        {
            Invoke("SetScene1", 2f);
        }
    }
    public void SetScene1()
    {
        SceneManager.LoadScene(1);
    }
    public void SetScene0()
    {
        SceneManager.LoadScene(0);
    }

    /// <summary>
    /// Reads PlayerPrefs "Level", stores it in level and maps it into 1..30: 45 gives 15, 60 gives
    /// 30, and a missing key (0) gives 30.
    /// </summary>
    public int GetDisplayLevelNo()
    {
        int level = PlayerPrefs.GetInt("Level");
        LevelController._Instance.level = level;
        int displayLevelNo = LevelController._Instance.level % LevelController._Instance.maxLevelAsEasy;
        if (displayLevelNo == 0)
        {
            return LevelController._Instance.maxLevelAsEasy;
        }
        return displayLevelNo;
    }
    /// <summary>
    /// Same 1..30 mapping as GetDisplayLevelNo for the passed level, without touching any state.
    /// </summary>
    public int GetDisplayLevel(int level)
    {
        if(level % maxLevelAsEasy == 0)
        {
            return maxLevelAsEasy;
        }
        return level % maxLevelAsEasy;
    }
    /// <summary>
    /// Reverses the band mapping: Medium 12 gives 42, Hard 12 gives 72, and Easy or any other
    /// string returns the number unchanged.
    /// </summary>
    public int GetOriginalLevelNo(int levelNo)
    {
        if (PlayerPrefs.GetString("Difficulty").Equals("Medium"))
        {
            return LevelController._Instance.maxLevelAsEasy + levelNo;
        }
        else if (PlayerPrefs.GetString("Difficulty").Equals("Hard"))
        {
            return LevelController._Instance.maxLevelAsEasy * 2 + levelNo;
        }
        return levelNo;
    }
}
