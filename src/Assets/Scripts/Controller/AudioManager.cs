/*
 * Plays the button, level-complete and shape-click clips and mutes music and effects by the saved
 * "sound" key. A value of 0, also the default when the key is unset, means sound on. Start applies
 * the saved mute state.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour {
	public AudioSource musicSource;
	public AudioSource audioSource;
	public static AudioManager _Instance;
	public AudioClip[] clip;

	// Use this for initialization
	void Start () {
		if (clip == null) {
			clip = new AudioClip[2];
		}	
		_Instance = this;
		musicClick ();
		soundClick ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void musicClick()
	{
		if (PlayerPrefs.GetInt ("sound") == 0) {
			musicSource.mute = false;
		} else {
			musicSource.mute = true;
		}
	}

	public void soundClick()
	{
		if (PlayerPrefs.GetInt ("sound") == 0) {
			audioSource.mute = false;
		} else {
			audioSource.mute = true;
		}
	}

	public void ButtonSound()
	{
		if (PlayerPrefs.GetInt ("sound") == 0) {
			// Clips are picked by slot: 0 is the button, 1 is level complete and 2 is shape click.
			audioSource.clip = _Instance.clip [0];
			audioSource.Play ();
		}
	}

	public void LevelCompleteSound()
	{
		if (PlayerPrefs.GetInt ("sound") == 0) {
			audioSource.clip = _Instance.clip [1];
			audioSource.Play ();
		}
	}

	public void ShapeClickSound()
	{
		if (PlayerPrefs.GetInt ("sound") == 0) {
			audioSource.clip = _Instance.clip [2];
			audioSource.Play ();
		}
	}
}
