using UnityEngine;

public class Slowax : MonoBehaviour {
	public float Speeds = 0.5f;
	
	// Use this for initialization
	void  Start (){
	}
	
	// Update is called once per frame
	void  Update (){
		// Needs a clip named Ax on this Animation; 0.5 plays it at half speed.
		animation["Ax"].speed = Speeds;
	}
}
