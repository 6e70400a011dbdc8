/*
 * Sets each level box's lock and stars once, on the first Update while isSet is false. For every
 * box under this object, it parses the LevelNo child's text and maps it through LevelController to
 * a stored level. It opens the box if it is box 1 or within the difficulty's MaxUnlockLevel, and
 * shows that level's saved stars.
 */
using UnityEngine;
using UnityEngine.UI;

// Sits on the level screen's grid: shows each level box's lock and stars for the chosen difficulty.
public class LevelNoController : MonoBehaviour {

	public static LevelNoController _Instance;
	public bool isSet;

	void Start () {
		_Instance = this;
	}

	void Update () {
		if (isSet) {
			return;
		}
		string difficulty = PlayerPrefs.GetString ("Difficulty");
		for (int i = 0; i < transform.childCount; i++) {
			Transform box = transform.GetChild (i);
			int levelNo = 1;
			for (int j = 0; j < box.childCount; j++) {
				if (box.GetChild (j).tag.Equals ("LevelNo")) {
					levelNo = System.Convert.ToInt32 (box.GetChild (j).GetComponent<Text> ().text);
				}
			}
			int originalLevel = LevelController._Instance.GetOriginalLevelNo (levelNo);
			bool isOpen = levelNo == 1 || originalLevel <= PlayerPrefs.GetInt (difficulty + "MaxUnlockLevel");
			int stars = PlayerPrefs.GetInt ("L" + originalLevel);
			for (int j = 0; j < box.childCount; j++) {
				GameObject child = box.GetChild (j).gameObject;
				if (child.tag.Equals ("lock")) {
					child.SetActive (!isOpen);
				} else if (child.tag.Equals ("star")) {
					// With 2 saved stars, the first two star children show and the third hides.
					child.SetActive (stars-- > 0);
				}
			}
		}
		isSet = true;
	}
}
