using UnityEngine;

public class Slow : MonoBehaviour {
public float Speeds = 0.5f;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// Set every frame; 0.5 plays the GO2 clip at half speed, 1 is normal speed.
		animation["GO2"].speed = Speeds;
	}
}
