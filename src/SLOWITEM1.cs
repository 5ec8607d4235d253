using UnityEngine;

public class SLOWITEM1 : MonoBehaviour {
public float Speeds = 0.5f;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// Set every frame, so changing Speeds in the Inspector takes effect while playing; 0.5
		// runs the GO clip at half speed.
		animation["GO"].speed = Speeds;
	}
}
