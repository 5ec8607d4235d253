using UnityEngine;

public class RestartLife : MonoBehaviour {
public static int restart = 5;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	// Only acts while Woop.Canre1 is true, and clears it before loading, so the scene switch
	// happens once.
		// restart at 0 leads to GameOverOk; any other value leads to GameOver.
		if (Woop.Canre1)if(restart == 0){
		Woop.Canre1 = false;
		Application.LoadLevel("GameOverOk");
		}
		else{
		Woop.Canre1 = false;
		Application.LoadLevel("GameOver");
		}
	}
}
