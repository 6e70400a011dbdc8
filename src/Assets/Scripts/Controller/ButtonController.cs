/*
 * Handles UI button callbacks: level navigation, difficulty choice, hint, menu, sound toggle,
 * external links and scene returns. Progress lives in PlayerPrefs as "Level", "Difficulty" and a
 * max unlock level per difficulty, while the playing level is LevelController.level. Levels come
 * in blocks of maxLevelAsEasy, and crossing a block edge with Next or Previous moves the
 * difficulty up or down. Scene changes wait on Invoke so the click sound plays first.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ButtonController : MonoBehaviour {

	public static ButtonController _Instance;

	void Start () {
		_Instance = this;		
	}
	
	// Update is called once per frame
	void Update () {
		
	}	

	/// <summary>
	/// Closes the menu and restarts the level by clearing isLevelSet, but only before the ball's
	/// first collision. LevelCompleteRefresh has no such check.
	/// </summary>
	public void Refresh()
	{
		ObjectController._Instance.MenuItem.SetActive (false);
		if (!CollisionController._Instance.disableCollision) {
			AudioManager._Instance.ButtonSound ();
			LevelCompleteRefresh ();
		}
	}

	public void LevelCompleteRefresh()
	{
		AudioManager._Instance.ButtonSound ();
		LevelController._Instance.isLevelSet = false;
	}

	public void RefreshReverse()
	{
		LevelController._Instance.isLevelSet = false;
	}

	/// <summary>
	/// Ignored once disableCollision is set by the first collision.
	/// </summary>
	public void Next()
	{
		if (!CollisionController._Instance.disableCollision) {
			AudioManager._Instance.ButtonSound ();
			levelCompleteNext ();
		}
	}

	/// <summary>
	/// Reads the level from the saved "Level" key. The last level of a block always allows Next;
	/// any other level must be below the current difficulty's saved unlock level, where 0 means
	/// none is saved. With maxLevelAsEasy 20, level 40 passes, as does level 5 on Easy with
	/// EasyMaxUnlockLevel 6.
	/// </summary>
	private bool IsNextEnable () {
		int lockLevel = 1;
		int currentLevel = PlayerPrefs.GetInt ("Level");
		if (currentLevel % LevelController._Instance.maxLevelAsEasy == 0) {
			return true;
		}
		if (PlayerPrefs.GetString ("Difficulty").Equals ("Easy")) {
			lockLevel = PlayerPrefs.GetInt ("EasyMaxUnlockLevel");
			if (lockLevel != 0 && currentLevel < lockLevel) {
				return true;
			}
		}
		else if (PlayerPrefs.GetString ("Difficulty").Equals ("Medium")) {
			lockLevel = PlayerPrefs.GetInt ("MediumMaxUnlockLevel");
			if (lockLevel != 0 && currentLevel < lockLevel) {
				return true;
			}
		}
		else if (PlayerPrefs.GetString ("Difficulty").Equals ("Hard")) {
			lockLevel = PlayerPrefs.GetInt ("HardMaxUnlockLevel");
			if (lockLevel != 0 && currentLevel < lockLevel) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Raises the difficulty when the displayed level equals maxLevelAsEasy, then pre-increments
	/// level so SetShapes builds the new one. It then clears isLevelSet and refreshes both buttons.
	/// </summary>
	public void levelCompleteNext(){
		if (LevelController._Instance.GetDisplayLevelNo () == LevelController._Instance.maxLevelAsEasy) {
			IncreaseDifficulty ();
		}
		LevelDesigner._Instance.SetShapes (++LevelController._Instance.level);
		RefreshReverse ();
		SetNextButton ();
		SetPreviousButton ();
	}

	void IncreaseDifficulty() {
		if (PlayerPrefs.GetString ("Difficulty").Equals ("Easy")) {
			PlayerPrefs.SetString ("Difficulty", "Medium");
		}
		else if (PlayerPrefs.GetString ("Difficulty").Equals ("Medium")) {
			PlayerPrefs.SetString ("Difficulty", "Hard");
		}
	}

	/// <summary>
	/// Steps down only when the lower difficulty's saved unlock level has reached maxLevelAsEasy;
	/// Easy is never changed.
	/// </summary>
	void DecreaseDifficulty() {
		if (PlayerPrefs.GetString ("Difficulty").Equals ("Hard") && (PlayerPrefs.GetInt("MediumMaxUnlockLevel") >= LevelController._Instance.maxLevelAsEasy)) {
			PlayerPrefs.SetString ("Difficulty", "Medium");
		}
		else if (PlayerPrefs.GetString ("Difficulty").Equals ("Medium") && (PlayerPrefs.GetInt("EasyMaxUnlockLevel") >= LevelController._Instance.maxLevelAsEasy)) {
			PlayerPrefs.SetString ("Difficulty", "Easy");
		}
	}

	public void SetNextButton() {
		if (!IsNextEnable ()) {
			ObjectController._Instance.Next.GetComponent<Button>().interactable = false;
		}
		else {			
			ObjectController._Instance.Next.GetComponent<Button>().interactable = true;
		}
	}

	/// <summary>
	/// At a block's first level the difficulty may drop before level is decremented. With
	/// maxLevelAsEasy 20, going back from level 21 on Hard selects Medium if MediumMaxUnlockLevel
	/// is at least 20. Level 1 is never left.
	/// </summary>
	public void Previous()
	{
		if (!CollisionController._Instance.disableCollision && LevelController._Instance.level > 1) {
			AudioManager._Instance.ButtonSound ();
			if (LevelController._Instance.level % LevelController._Instance.maxLevelAsEasy == 1) {				
				DecreaseDifficulty ();
			}
			LevelDesigner._Instance.SetShapes (--LevelController._Instance.level);
			RefreshReverse ();
			SetNextButton ();
			SetPreviousButton ();
		}
	}

	public void SetPreviousButton()
	{	
		if (!IsPreviousEnable()) {
			ObjectController._Instance.Previous.GetComponent<Button>().interactable = false;
		}
		else {			
			ObjectController._Instance.Previous.GetComponent<Button>().interactable = true;
		}
	}

	/// <summary>
	/// Any level that is not first in its block allows Previous. A first level allows it only on
	/// Hard or Medium, and only when the lower difficulty's unlock level reaches the preceding
	/// level. So with maxLevelAsEasy 20, level 1 on Easy (1 % 20 == 1) is disabled.
	/// </summary>
	private bool IsPreviousEnable () {
		int level = PlayerPrefs.GetInt ("Level");
		if (level % LevelController._Instance.maxLevelAsEasy == 1) {
			if (PlayerPrefs.GetString ("Difficulty").Equals ("Hard") && (PlayerPrefs.GetInt("MediumMaxUnlockLevel") >= (level - 1))) {
				return true;
			}
			else if (PlayerPrefs.GetString ("Difficulty").Equals ("Medium") && (PlayerPrefs.GetInt("EasyMaxUnlockLevel") >= (level - 1))) {
				return true;
			}
		} else {
			return true;
		}
		return false;
	}

	public void ShowHint() {
		if (!CollisionController._Instance.disableCollision) {
			AudioManager._Instance.ButtonSound ();
			// isHintShowStarted is set only while isHintShow is true and the flag is not yet set.
			if (LevelController._Instance.isHintShow && !LevelController._Instance.isHintShowStarted) {
				LevelController._Instance.isHintShowStarted = true;
			}
		}
	}

	public void ShowMenu()
	{
		AudioManager._Instance.ButtonSound ();
		if (!ObjectController._Instance.MenuItem.activeInHierarchy) {
			ObjectController._Instance.MenuItem.SetActive (true);
		} 
		else {
			ObjectController._Instance.MenuItem.SetActive (false);
		}
	}

	/// <summary>
	/// Saves the difficulty and clears LevelNoController's isSet when that controller exists. It
	/// then highlights this button and gives the other two the shared default colour; SetHard and
	/// SetMedium follow the same pattern.
	/// </summary>
	public void SetEasy() {
		if (AudioManager._Instance != null) {
			AudioManager._Instance.ButtonSound ();
		}
		PlayerPrefs.SetString ("Difficulty", "Easy");
		if(LevelNoController._Instance != null) {
			LevelNoController._Instance.isSet = false;
		}

		ObjectController._Instance.Easy.GetComponent<Image> ().color = new Color (138/255f, 138/255f, 0);
		ObjectController._Instance.Medium.GetComponent<Image> ().color = new Color (16/255f, 72/255f, 60/255f);
		ObjectController._Instance.Hard.GetComponent<Image> ().color = new Color (16/255f, 72/255f, 60/255f);
	}

	private void SetLevel() {
		if(LevelNoController._Instance != null) {
			LevelNoController._Instance.isSet = false;
		}
	}

	public void SetHard() {
		if (AudioManager._Instance != null) {
			AudioManager._Instance.ButtonSound ();
		}
		PlayerPrefs.SetString ("Difficulty", "Hard");
		if(LevelNoController._Instance != null) {
			LevelNoController._Instance.isSet = false;
		}

		ObjectController._Instance.Hard.GetComponent<Image> ().color = new Color (138/255f, 138/255f, 0);
		ObjectController._Instance.Easy.GetComponent<Image> ().color = new Color (16/255f, 72/255f, 60/255f);
		ObjectController._Instance.Medium.GetComponent<Image> ().color = new Color (16/255f, 72/255f, 60/255f);
	}

	public void SetMedium() {
		if (AudioManager._Instance != null) {
			AudioManager._Instance.ButtonSound ();
		}
		PlayerPrefs.SetString ("Difficulty", "Medium");
		if(LevelNoController._Instance != null) {
			LevelNoController._Instance.isSet = false;
		}

		ObjectController._Instance.Medium.GetComponent<Image> ().color = new Color (138/255f, 138/255f, 0);
		ObjectController._Instance.Easy.GetComponent<Image> ().color = new Color (16/255f, 72/255f, 60/255f);
		ObjectController._Instance.Hard.GetComponent<Image> ().color = new Color (16/255f, 72/255f, 60/255f);
	}

	/// <summary>
	/// Children are scanned in order. An active child tagged "lock" aborts the pick, and the child
	/// tagged "LevelNo" supplies the number, whose text must parse as an integer or Convert.ToInt32
	/// throws. The number goes through GetOriginalLevelNo, is saved as "Level", and the scene loads
	/// 0.5 s later.
	/// </summary>
	public void SetLevelBox(GameObject levelBox) {		
		int levelNo = 1;
		for(int i = 0; i < levelBox.transform.childCount; i++) {
			string childTag = levelBox.transform.GetChild(i).tag;
			if(childTag.Equals("lock") && levelBox.transform.GetChild(i).gameObject.activeInHierarchy) {
				return;
			} else if(childTag.Equals("LevelNo")) {
				levelNo = System.Convert.ToInt32(levelBox.transform.GetChild(i).GetComponent<Text>().text);
			}
		}
		AudioManager._Instance.ButtonSound ();
		PlayerPrefs.SetInt ("Level", LevelController._Instance.GetOriginalLevelNo (levelNo));
		Invoke("SetScene1", 0.5f);
	}

	private void SetScene1 () {
		LevelController._Instance.SetScene1 ();
	}

    public void HelpButtonClick()
    {
        AudioManager._Instance.ButtonSound();
        ObjectController._Instance.HelpScreen.SetActive(true);
        ObjectController._Instance.MainScreen.SetActive(false);        
    }

    public void RateUsButtonClick()
    {
        AudioManager._Instance.ButtonSound();
        // The 0.3 s delay lets the button sound start before an external page opens. The Invoke
        // string must match the method name exactly, as it also must for the other Invoke calls.
        Invoke("RateUsButton", 0.3f);
    }

    void RateUsButton()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.syteFen.BallGame");
    }

    public void FbShareClick()
    {
        AudioManager._Instance.ButtonSound();
        Invoke("FbShare", 0.3f);
    }
    void FbShare()
    {        
        Application.OpenURL("https://www.facebook.com/syteFen3/");
    }
    public void InstaShareClick()
    {
        AudioManager._Instance.ButtonSound();
        Invoke("InstaShare", 0.3f);
    }
    void InstaShare()
    {        
        Application.OpenURL("http://instagram.com/syteFen");
    }

	public void setHome() {
		AudioManager._Instance.ButtonSound ();
		Invoke ("SetScene0", 0.5f);
		// LevelScreen 0 is stored before the delayed scene 0 load runs, while SetLevelScreen
		// stores 1.
		PlayerPrefs.SetInt("LevelScreen", 0);
	}

	public void SetLevelScreen() {
		AudioManager._Instance.ButtonSound ();
		PlayerPrefs.SetInt ("LevelScreen", 1);
		Invoke ("SetScene0", 0.5f);
	}

	private void SetScene0() {
		LevelController._Instance.SetScene0 ();
	}

	public void SetBack() {
		AudioManager._Instance.ButtonSound ();
		ObjectController._Instance.LevelScreen.SetActive (false);
		ObjectController._Instance.MainScreen.SetActive (true);
		PlayerPrefs.SetInt ("LevelScreen", 0);
	}

	public void SetHelpBack() {
		AudioManager._Instance.ButtonSound ();
		ObjectController._Instance.HelpScreen.SetActive (false);
		ObjectController._Instance.MainScreen.SetActive (true);
		PlayerPrefs.SetInt ("LevelScreen", 0);
	}

	/// <summary>
	/// Flips the saved "sound" flag (0 on, 1 off) and the icon, then reapplies mute to both
	/// sources. ButtonSound runs last, so it is heard only when sound has just been turned on.
	/// </summary>
	public void SetSound () {
		if (PlayerPrefs.GetInt ("sound") == 0) {
			PlayerPrefs.SetInt ("sound", 1);
			ObjectController._Instance.SoundButton.GetComponent<Image> ().sprite =	ObjectController._Instance.SounOff;
		} else {
			PlayerPrefs.SetInt ("sound", 0);
			ObjectController._Instance.SoundButton.GetComponent<Image> ().sprite =	ObjectController._Instance.SoundOn;
		}
		AudioManager._Instance.musicClick ();
		AudioManager._Instance.soundClick ();	
		AudioManager._Instance.ButtonSound ();
	}

	private void SetSound1() {
	}
}
