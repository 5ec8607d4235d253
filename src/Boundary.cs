/*
 * Min and max 2D corners, serialized for editing in the inspector.
 */
using UnityEngine;

[System.Serializable]
public class Boundary {
	public Vector2 min = Vector2.zero;
	public Vector2 max = Vector2.zero;
}
