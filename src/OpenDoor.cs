using UnityEngine;

public class OpenDoor : MonoBehaviour {
	public GameObject Door;
	public static bool open;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Plays the door animation once: open is cleared right away, so later frames with three
		// keys do nothing until something sets open to true again.
		if(Key.keyn == 3 && open){
			Door.animation.Play("door");
			open = false;
		}
			
	}
}
