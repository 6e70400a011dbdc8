/*
 * Value record of one shape to place: its type code, 2D position, Vector3 angle and scale, set in
 * the constructor and read only through getters.
 */
using UnityEngine;

public class Shape {

	private int shapeType; // 1 square, 2 triangle, 3 circle
	private Vector2 position;
	private Vector3 angle;
	private Vector3 scale;

	public Shape(int shapeType, Vector2 position, Vector3 angle, Vector3 scale) {
		this.shapeType = shapeType;
		this.position = position;
		this.angle = angle;
		this.scale = scale;
	}

	public int GetShapeType() {
		return shapeType;
	}

	public Vector2 GetPosition() {
		return position;
	}

	public Vector3 GetAngle() {
		return angle;
	}

	public Vector3 GetScale() {
		return scale;
	}

}
