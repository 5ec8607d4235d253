/*
 * Update pushes the rigidbody by accelerometer tilt; LateUpdate turns the ball by the distance it
 * moved since last frame.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class RollABall : MonoBehaviour {
	public Vector3 tilt = Vector3.zero;
	public float speed;
	private float circ;
	private Vector3 previousPosition;

	void  Start () {
		circ = 2 * Mathf.PI * collider.bounds.extents.x;
		previousPosition = transform.position;
	}
		
	void  Update () {
	    tilt.x = -Input.acceleration.y;
	    tilt.z = Input.acceleration.x;
	 	rigidbody.AddForce (tilt * speed * Time.deltaTime);
	}
	void  LateUpdate () {
	    Vector3 delta = transform.position - previousPosition;
	    delta = new Vector3(delta.z, 0, -delta.x);
		// Distance over circumference times 360 gives degrees about the horizontal axis
		// perpendicular to the motion.
		transform.Rotate(delta / circ * 360, Space.World);
		previousPosition = transform.position;
	}
}
