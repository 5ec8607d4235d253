using UnityEngine;

// Screen never sleeps
[System.Serializable]
public class Screenlight : MonoBehaviour {
    new public void Start() {
    }

    new public void Update() {
        // Reassigned every frame, so any other sleep setting gets overwritten.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
    }
}
