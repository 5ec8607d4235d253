using UnityEngine;

public class SlowUp: MonoBehaviour {
	public float Speeds = 0.5f;
	
	// Use this for initialization
	void  Start (){
	}
	
	// Update is called once per frame
	void  Update (){
		// Needs a clip named Up on this Animation; 0.5 plays it at half speed.
		animation["Up"].speed = Speeds;
	}
}
