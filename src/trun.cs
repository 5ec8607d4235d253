/*
 * Spins its object each frame at X, Y, Z degrees per second.
 */
using UnityEngine;

public class trun : MonoBehaviour {
	public float X;
	public float Y;
	public float Z;
	void  Update (){
		float x = X * Time.deltaTime ;
		float y = Y * Time.deltaTime ;
		float z = Z * Time.deltaTime ;
		transform.Rotate(x, y, z);
	}
}
