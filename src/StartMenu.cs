/*
 * Draws the title screen with immediate-mode GUI: a full-screen background and labelled buttons
 * that load the LevelMenu or Explain scenes or quit, then image-only buttons drawn with other
 * skins, two of which open external store links. Each button's Pos is a fraction of the screen and
 * its Size is in pixels.
 */
using UnityEngine;

public class StartMenu : MonoBehaviour {

	public GUISkin StartSkin;
	public Texture BackGround;
	public GUISkin StartSkin2,StartSkin3,StartSkin4;
	public Vector2 Button1Pos = new Vector2(0.5f,0.5f),Button2Pos = new Vector2(0.5f,0.5f),Button3Pos = new Vector2(0.5f,0.5f),Button4Pos = new Vector2(0.5f,0.5f),
					ButtoncPos = new Vector2(0.5f,0.5f),ButtoncSize= new Vector2(0.5f,0.5f);
	public Vector2 Button1Size = new Vector2(100,40),Button2Size = new Vector2(100,40),Button3Size = new Vector2(100,40),Button4Size = new Vector2(100,40),ButtonnewSize = new Vector2(100,40),ButtonnewPos = new Vector2(0.5f,0.5f);
	bool Preload; // Use this for initialization
	void  Start (){
	
	}
	void  OnGUI (){
	GUI.skin = StartSkin;
		// Drawn first so the buttons lie over it.
		GUI.DrawTexture (new Rect(0,0,Screen.width,Screen.height),BackGround);
		// Pos places the button's centre, and half the Size is subtracted to get the top-left
		// corner: on an 800×480 screen, Pos (0.5,0.5) and Size (100,40) give x 350, y 220.
		if (GUI.Button (new Rect(Screen.width * Button1Pos.x - Button1Size.x/2, Screen.height * Button1Pos.y - Button1Size.y/2, Button1Size.x, Button1Size.y),"START")) {
			Preload = true;
			Application.LoadLevel("LevelMenu");
		} if (GUI.Button (new Rect(Screen.width * Button3Pos.x - Button3Size.x/2, Screen.height * Button3Pos.y - Button3Size.y/2, Button3Size.x, Button3Size.y),"Explain")) {
			Application.LoadLevel("Explain");
		} if (GUI.Button (new Rect(Screen.width * Button2Pos.x - Button2Size.x/2, Screen.height * Button2Pos.y - Button2Size.y/2, Button2Size.x, Button2Size.y),"EXIT")) {
			Application.Quit();
		}
		// Each following button takes its look from the skin set just before it.
		GUI.skin = StartSkin2;
	if (GUI.Button (new Rect(Screen.width * Button4Pos.x - Button4Size.x/2, Screen.height * Button4Pos.y - Button4Size.y/2, Button4Size.x, Button4Size.y),"")) {
		Application.OpenURL("market://details?id=com.example.smashfruit");
	}
		GUI.skin = StartSkin3;
	if (GUI.Button (new Rect(Screen.width * ButtonnewPos.x - ButtonnewSize.x/2, Screen.height * ButtonnewPos.y - ButtonnewSize.y/2, ButtonnewSize.x, ButtonnewSize.y),"")) {
	}
		GUI.skin = StartSkin4;
	if (GUI.Button (new Rect(Screen.width * ButtoncPos.x - ButtoncSize.x/2, Screen.height * ButtoncPos.y - ButtoncSize.y/2, ButtoncSize.x, ButtoncSize.y),"")) {
		Application.OpenURL("market://details?id=com.example.crocodile");
	}
	}
}
