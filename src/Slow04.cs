using UnityEngine;

public class Slow04 : MonoBehaviour {
public float Speeds = 0.5f;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// Set every frame; 0.5 plays the GO3 clip at half speed, 1 is normal speed.
		animation["GO3"].speed = Speeds;
	}
}
