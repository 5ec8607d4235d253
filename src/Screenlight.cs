/*
 * Keeps the device screen awake while this component is enabled.
 */
using UnityEngine;

// Screen never sleeps
[System.Serializable]
public class Screenlight : MonoBehaviour {
    public void Start() {
    }

    public void Update() {
        // Set every frame, so other changes to the timeout get overwritten.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }
}
