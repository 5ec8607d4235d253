using UnityEngine;

public class Key : MonoBehaviour {
	public static int keyn;

	/// <summary>
	/// Counts the key and arms OpenDoor; the key's object goes, so it counts once.
	/// </summary>
	void OnTriggerEnter (Collider other) {
		keyn++;
		OpenDoor.open = true;
		Destroy(gameObject);
	}
}
