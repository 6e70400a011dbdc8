/*
 * Copies LevelController's isHintShow into the attached Animator's isHintShow parameter every
 * frame.
 */
using UnityEngine;

public class HintAnimation : MonoBehaviour {

	private Animator hintAnimation;
	public static HintAnimation _Instance;

	void Start () {
		_Instance = this;
		_Instance.hintAnimation = GetComponent<Animator> ();
	}

	void Update () {
		_Instance.hintAnimation.SetBool ("isHintShow", LevelController._Instance.isHintShow);
	}
}
