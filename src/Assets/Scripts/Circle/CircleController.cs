using UnityEngine;

/// <summary>
/// Rotates every picked shape each frame, at a speed chosen by the shape's scale.
/// </summary>
public class CircleController : MonoBehaviour {
	public static CircleController _Instance;
	public GameObject[] playableCircle;

	// Use this for initialization
	void Start () {
		_Instance = this;
	}
	
	// Update is called once per frame
	void Update () {	
		//Starts rotation if length of array is greater than 0 i.e. it is not empty
		if(CircleClickController._Instance.playableCircleIndex > -1 && !ObjectController._Instance.levelComplete.activeInHierarchy) {			
			foreach (Transform t in CircleClickController._Instance.playableCircle) {
				if (t != null) {
					// Uses exact float equality. Scale 0.75 spins at 120 degrees per second and
					// 1.25 at 30. Any other value, including one slightly off those, spins at 60.
					if (t.transform.localScale.x.Equals (0.75f)) {
						t.Rotate (0,0,120*Time.deltaTime);
					}	
					else if (t.transform.localScale.x.Equals (1.25f)) {
						t.Rotate (0,0,30*Time.deltaTime);
					}
					else {				
						t.Rotate (0,0,60*Time.deltaTime);
					}
				}				
			}
		}
	}
}
