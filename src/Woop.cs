/*
 * When any collider enters this trigger, flags game over, clears Move.CanMove and vibrates; three
 * seconds later it resets the shared static flags and loads the GameOver scene.
 */
using UnityEngine;
using System.Collections;

public class Woop : MonoBehaviour {
	public static bool Over;
	public static bool Canre1;
	// Use this for initialization
	void  Start (){
	}
	// Update is called once per frame
	void  Update (){
	}
	void  OnTriggerEnter ( Collider other ){
		Over = true;
		print ("Woop");
		Move.CanMove = false;
		iPhoneUtils.Vibrate();
		StartCoroutine(Gameover());
	}
	public IEnumerator Gameover (){
		yield return new WaitForSeconds(3);
		Move.CanMove = true;
		Over = false;
		CanGO.Ready = false;
		Canre1 = true;
		Application.LoadLevel("GameOver");
	}
}
