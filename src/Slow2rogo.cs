using UnityEngine;

public class Slow2rogo: MonoBehaviour {
	public float Speeds = 0.5f;
	// Use this for initialization
	void  Start (){
	}
	// Update is called once per frame
	void  Update (){
		// Needs a clip named ROGO on this Animation; 0.5 plays it at half speed.
		animation["ROGO"].speed = Speeds;
	}
}
