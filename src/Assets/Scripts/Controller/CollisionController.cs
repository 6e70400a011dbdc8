/*
 * Reacts to 2D collisions of the object it is attached to. In scene 0 any hit moves the ball back
 * near the square's top-left corner. In other scenes only the first collision decides the outcome:
 * a hit on a non-camera-tagged object stops the other body and shows the level-complete panel
 * after 3 s. A hit on the MainCamera-tagged object hides the ball and resets the level after 3 s.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CollisionController : MonoBehaviour {
	/// <summary>
	/// Read through the static _Instance by every copy and by ButtonController; it is true from the
	/// first collision on, blocking buttons and further outcomes.
	/// </summary>
	public bool disableCollision;
	public static CollisionController _Instance;

	// Use this for initialization
	void Start () {
		_Instance = this;
	}
	
	// Update is called once per frame
	void Update () {
	}

	//Called when target(ball) collides with any other game Object(border of screen, or other circle)
	void OnCollisionEnter2D(Collision2D collision) {
		
		if (SceneManager.GetActiveScene ().buildIndex == 0) {
			// The offset is a quarter of the square's width, so a 2-unit square at (0, 0) puts the
			// ball at (-0.5, 0.5).
			float squareWidth = ObjectController._Instance.square.GetComponent<Renderer> ().bounds.size.x / 4;
			float squarePositionX = ObjectController._Instance.square.position.x;
			float squarePositionY = ObjectController._Instance.square.position.y;
			ObjectController._Instance.ball.transform.position = new Vector2 (squarePositionX - squareWidth, squarePositionY + squareWidth);
		}
		else {
			if(LevelController._Instance.isHintShow) {
				LevelController._Instance.isHintShow = false;			
				ObjectController._Instance.Hint.SetActive (false);
			}
			//Disables collision algorithm from second time till level is not completed
			if (!_Instance.disableCollision) {
				_Instance.disableCollision = true;
				if (!gameObject.tag.Equals ("MainCamera")) {
					if(collision.rigidbody != null)
					{
						collision.rigidbody.velocity = Vector3.zero;
						Invoke ("SetLevelComplete", 3.0f);
					}
				} else {
					ObjectController._Instance.ball.SetActive (false);
					Invoke ("Refresh", 3.0f);
				}
			} else {
				if (gameObject.tag.Equals ("MainCamera")) {
					ObjectController._Instance.ball.SetActive (false);
				}
			}
		}
	}

	private void SetLevelComplete () {
		AudioManager._Instance.LevelCompleteSound ();
		ObjectController._Instance.MenuItem.SetActive (false);		
		ObjectController._Instance.star1.SetActive (false);
		ObjectController._Instance.star2.SetActive (false);
		ObjectController._Instance.star3.SetActive (false);
		ObjectController._Instance.smile.SetActive (false);
		ObjectController._Instance.levelComplete.SetActive (true);		
		Invoke ("Star1", 0.5f);
		// One star is always given, a time under maxLevelPlayTime + 10 earns two, and a time under
		// maxLevelPlayTime earns three. With a limit of 20, times of 35, 25 and 15 give 1, 2 and 3
		// stars, saved under "L" plus the level number.
		int levelStars = 1;
		if (LevelController._Instance.levelPlayTime < (LevelDesigner._Instance.maxLevelPlayTime + 10)) {
			Invoke ("Star2", 1.0f);
			levelStars = 2;
		}
		if (LevelController._Instance.levelPlayTime < LevelDesigner._Instance.maxLevelPlayTime) {
			Invoke ("Star3", 1.5f);
			levelStars = 3;
		}
		PlayerPrefs.SetInt("L" + LevelController._Instance.level, levelStars);
		// The current difficulty's unlock level only ever rises, to level + 1.
		int unlockLevel = 1;
		if (PlayerPrefs.GetString ("Difficulty").Equals ("Easy")) {
			unlockLevel = PlayerPrefs.GetInt ("EasyMaxUnlockLevel");
			if (LevelController._Instance.level + 1 > unlockLevel) {
				PlayerPrefs.SetInt ("EasyMaxUnlockLevel", LevelController._Instance.level+1);
			}
		}
		else if (PlayerPrefs.GetString ("Difficulty").Equals ("Medium")) {
			unlockLevel = PlayerPrefs.GetInt ("MediumMaxUnlockLevel");
			if (LevelController._Instance.level + 1 > unlockLevel) {
				PlayerPrefs.SetInt ("MediumMaxUnlockLevel", LevelController._Instance.level+1);
			}
		}
		else if (PlayerPrefs.GetString ("Difficulty").Equals ("Hard")) {
			unlockLevel = PlayerPrefs.GetInt ("HardMaxUnlockLevel");
			if (LevelController._Instance.level + 1 > unlockLevel) {
				PlayerPrefs.SetInt ("HardMaxUnlockLevel", LevelController._Instance.level+1);
			}
		}
	}

	private void Star1 () {
		// The star's UI position is converted to a world point so the particle spawns at the star.
		Instantiate(ObjectController._Instance.starParticle,Camera.main.ScreenToWorldPoint(ObjectController._Instance.star1.transform.position),Quaternion.identity);
		ObjectController._Instance.star1.SetActive (true);
	}

	private void Star2 () {
		Instantiate(ObjectController._Instance.starParticle,Camera.main.ScreenToWorldPoint(ObjectController._Instance.star2.transform.position),Quaternion.identity);
		ObjectController._Instance.star2.SetActive (true);
		Invoke ("SetSmile", 1.0f);
		// Freezes the smile animation. SetSmile shows it 1 s later, and for three stars
		// SmileAnimation restarts it at speed 1.
		ObjectController._Instance.smile.GetComponent<Animator>().speed = 0;
	}

	private void Star3 () {
		Instantiate(ObjectController._Instance.starParticle,Camera.main.ScreenToWorldPoint(ObjectController._Instance.star3.transform.position),Quaternion.identity);
		ObjectController._Instance.star3.SetActive (true);	
		Invoke ("SmileAnimation", 1.0f);
	}

	private void SetSmile () {
		ObjectController._Instance.smile.SetActive (true);
	}

	private void SmileAnimation () {
		ObjectController._Instance.smile.GetComponent<Animator> ().speed = 1;
	}

	private void Refresh() {
		LevelController._Instance.isLevelSet = false;
	}
}
