using UnityEngine;

public class Level1 : MonoBehaviour {
	// The stage being played; Preload2 sets it, NextLevel reads it.
	public static int level;
}
