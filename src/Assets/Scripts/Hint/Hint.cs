/*
 * Immutable holder for one hint step's tapPosition, goIndex, goAngle and tapText, set only in the
 * constructor and read through getters.
 */
using UnityEngine;

public class Hint {

	private Vector2 tapPosition;
	private int goIndex;
	private int tapText;
	private float goAngle;

	public Hint(Vector2 tapPosition, int goIndex, float goAngle, int tapText) {
		this.tapPosition = tapPosition;
		this.goIndex = goIndex;
		this.goAngle = goAngle;
		this.tapText = tapText;
	}

	public Vector2 GetTapPosition() {
		return tapPosition;
	}

	public int GetGoIndex() {
		return goIndex;
	}

	public float GetGoAngle() {
		return goAngle;
	}

	public int GetTapText() {
		return tapText;
	}

}
