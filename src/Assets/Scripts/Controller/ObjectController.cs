/*
 * Holds the scene's objects, prefabs and sound-button sprites, assigned as the scene is built.
 * Other controllers reach them through the static _Instance that Awake sets, and any field a scene
 * does not build stays null.
 */
using UnityEngine;

// Holds the scene's references for the other controllers.
public class ObjectController : MonoBehaviour {

	public static ObjectController _Instance;
	public Camera camera;
	public GameObject ball;
	public GameObject basket;
	public GameObject levelComplete;
	public GameObject MenuItem;
	public GameObject MenuButton;
	public GameObject MainScreen;
	public GameObject LevelScreen;
	public GameObject HelpScreen;
	public GameObject Hint;
	public GameObject HintButton;
	public GameObject level;
	public GameObject Next;
	public GameObject Previous;
	public GameObject Easy;
	public GameObject Medium;
	public GameObject Hard;
	public GameObject SoundButton;
	public GameObject star1;
	public GameObject star2;
	public GameObject star3;
	public GameObject smile;
	public Transform square;
	public Transform triangle;
	public Transform circle;
	public Transform starParticle;
	public Sprite SoundOn;
	public Sprite SounOff;

	void Awake () {
		_Instance = this;
	}
}
