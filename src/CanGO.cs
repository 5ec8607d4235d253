using UnityEngine;

public class CanGO : MonoBehaviour {
	// Move moves only while this is true; NextLevel and Woop clear it when a stage ends.
	public static bool Ready;

	// Lets play go once the stage has started.
	void Start () {
		Ready = true;
	}
}
