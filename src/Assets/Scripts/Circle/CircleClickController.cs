/*
 * Turns pointer presses into shape selections. In scene 1 it closes the menu on clicks away from
 * the menu button, ignores input while a panel is shown, and appends the first unselected shape
 * under the pointer to playableCircle, which CircleController spins. In scene 0 a fresh press on
 * the main-screen circle opens the level screen, and Escape quits.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CircleClickController : MonoBehaviour {

	public static CircleClickController _Instance;
	public int maxCircle = 10;
	/// <summary>
	/// Index of the last filled slot in playableCircle; -1 means nothing is selected, which
	/// CircleController checks before rotating.
	/// </summary>
	public int playableCircleIndex = -1;
	public Transform[] playableCircle;

	// Use this for initialization
	void Start () {
		_Instance = this;
		playableCircle = new Transform[maxCircle];
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape)){
			Application.Quit();
		}
		
		//On mouse click
		if(Input.GetMouseButton(0))
		{
			//Calculates position in world co-ordinates according to touch/mouse position
			Vector3 mousePoint = GetMouseCameraPoint();
			// This runs on every frame the button is held, and isAlreadyAdded keeps a shape from
			// being added twice.
			if (SceneManager.GetActiveScene().buildIndex == 1) {
				float objectSizeX = ObjectController._Instance.MenuButton.transform.GetComponent<RectTransform>().rect.width/2;
				float objectSizeY = ObjectController._Instance.MenuButton.transform.GetComponent<RectTransform>().rect.height*4.5f;
				float objectPositionX = ObjectController._Instance.MenuButton.transform.position.x;
				float objectPositionY = ObjectController._Instance.MenuButton.transform.position.y;
				// MenuButton is a UI element, so the pointer is converted back to screen space. It
				// is tested against half the rect width and 4.5 times its height on each side, so
				// a 100 x 40 rect gives a reach of 50 px across and 180 px up or down.
				if (!((Camera.main.WorldToScreenPoint(mousePoint).x < objectPositionX + objectSizeX) && Camera.main.WorldToScreenPoint(mousePoint).x > objectPositionX - objectSizeX && Camera.main.WorldToScreenPoint(mousePoint).y < objectPositionY + objectSizeY && Camera.main.WorldToScreenPoint(mousePoint).y > objectPositionY - objectSizeY)) {
					ObjectController._Instance.MenuItem.SetActive (false);
				}
				if (ObjectController._Instance.levelComplete != null) {
					// The menu has already been hidden for outside clicks, so an outside click
					// closes it and can still pick a shape in this frame.
					if(ObjectController._Instance.levelComplete.activeInHierarchy || ObjectController._Instance.MenuItem.activeInHierarchy){
						return;
					}	
				}		

				Transform clickObject = identifyGameObject (mousePoint);
				if (clickObject != null) {
					AudioManager._Instance.ShapeClickSound ();
					AddRotationTransform (clickObject);
				}
			}
			else if (SceneManager.GetActiveScene ().buildIndex == 0 && ObjectController._Instance.MainScreen.activeInHierarchy) {
				float objectSizeX = ObjectController._Instance.circle.GetComponent<Renderer>().bounds.size.x/2;
				float objectSizeY = ObjectController._Instance.circle.GetComponent<Renderer>().bounds.size.y/2;
				float objectPositionX = ObjectController._Instance.circle.transform.position.x;
				float objectPositionY = ObjectController._Instance.circle.transform.position.y;
				if (Input.GetMouseButtonDown(0) && IsObjectClicked (mousePoint, objectPositionX, objectPositionY, objectSizeX, objectSizeY)) {
					ButtonController._Instance.SetLevelScreen ();
				}
			}
		}

	}

	private bool IsObjectClicked(Vector3 mousePoint, float PosX, float PosY, float Width, float Height) {
		if ((mousePoint.x < PosX + Width) && mousePoint.x > PosX - Width && mousePoint.y < PosY + Height && mousePoint.y > PosY - Height) {
			return true;
		}
		return false;
	}

	private bool IsObjectClickedWorldToScreen(Vector3 mousePoint, float PosX, float PosY, float Width, float Height) {
		if ((Camera.main.WorldToScreenPoint(mousePoint).x < PosX + Width)) {
			if (Camera.main.WorldToScreenPoint(mousePoint).x > PosX - Width){
				if (Camera.main.WorldToScreenPoint(mousePoint).y < PosY + Height) {
					if (Camera.main.WorldToScreenPoint(mousePoint).y > PosY - Height) {
						return true;
					}
				}
			}
		}
		return false;
	}

	private void SetScene1 () {
		LevelController._Instance.SetScene1 ();
	}

	/// <summary>
	/// Tests each transform from LevelController against its renderer bounds, edges inclusive, and
	/// returns the first hit not yet selected. Null entries are skipped, and null is returned when
	/// nothing qualifies.
	/// </summary>
	Transform identifyGameObject(Vector3 clickPoint){
		Transform[] transforms = LevelController._Instance.GetTransforms ();

		foreach (Transform shape in transforms) {
			if (shape == null) {
				continue;
			}
			float objectSizeX = shape.GetComponent<Renderer> ().bounds.size.x / 2;
			float objectSizeY = shape.GetComponent<Renderer> ().bounds.size.y / 2;
			float objectPositionX = shape.position.x;
			float objectPositionY = shape.position.y;
			//Check if the currently clicked game object was clicked or not
			if ((clickPoint.x >= (objectPositionX - objectSizeX)) && clickPoint.x <= (objectPositionX + objectSizeX) && clickPoint.y >= (objectPositionY - objectSizeY) && clickPoint.y <= (objectPositionY + objectSizeY)) { 
				if (!isAlreadyAdded(shape)) {
					return shape;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// The array is sized once in Start, so callers rely on there being fewer than maxCircle
	/// selections.
	/// </summary>
	void AddRotationTransform(Transform go){
		_Instance.playableCircleIndex++;
		_Instance.playableCircle [_Instance.playableCircleIndex] = go;
	}

	//Method to Get Mouse position
	Vector3 GetMouseCameraPoint(){
		// Returns a point one unit along the ray through the pointer; the hit tests use only its x
		// and y.
		Ray ray = ObjectController._Instance.camera.ScreenPointToRay (Input.mousePosition);
		return ray.origin + ray.direction;
	}

	/// <summary>
	/// Shapes count as the same only when their positions match exactly. As a side effect, a stored
	/// shape sitting exactly on HintPosition marks the hint as tapped, hides it and sets time scale
	/// back to 1.
	/// </summary>
	bool isAlreadyAdded(Transform shape){
		foreach (Transform t in _Instance.playableCircle) {
			if (t != null && LevelController._Instance != null && t.position.x.Equals (LevelController._Instance.HintPosition.x) && t.position.y.Equals (LevelController._Instance.HintPosition.y)) {
				PerformHintOperation ();
			}
			if (t != null && t.position.Equals (shape.position)) {
				return true;
			}
		}
		return false;
	}

	private void PerformHintOperation () {
		LevelController._Instance.isHintShapeTapped = true;
		ObjectController._Instance.Hint.SetActive(false);
		Time.timeScale = 1;
	}
}
