using UnityEngine;

public class LoadMenu : MonoBehaviour {
	// The stage picked in a level menu; Preload2 loads its scene.
	public static int levelcango;
}
