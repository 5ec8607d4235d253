using UnityEngine;

public class SlowROC : MonoBehaviour {
	public float Speeds = 0.5f;
	
	// Use this for initialization
	void  Start (){
	}
	
	// Update is called once per frame
	void  Update (){
		// Needs a clip named Roc on this Animation; 0.5 plays it at half speed.
		animation["Roc"].speed = Speeds;
	}
}
