/*
 * Moves the object by device tilt each frame, but only while both Move.CanMove and CanGO.Ready are
 * true.
 */
using UnityEngine;

public class Move : MonoBehaviour {
	public float speed = 10.0f;
	public static bool CanMove = true;

	// Update is called once per frame
	void Update () {
		if(CanMove && CanGO.Ready){
		Vector3 dir = Vector3.zero;
 
		dir.x = -Input.acceleration.y;
        dir.y = Input.acceleration.x;
			
		// Strong tilt is clamped to length 1, which caps movement at speed units per second.
		if (dir.sqrMagnitude > 1)
            dir.Normalize();
 
        dir *= Time.deltaTime;
 
		transform.Translate(dir * speed);
		}
	}
}
