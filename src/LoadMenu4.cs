/*
 * Draws the fourth page of the stage-select menu in the same pattern as the third. Each stage from
 * 37 to 40 whose flag is 1 gets a centred button that records the stage in LoadMenu.levelcango and
 * opens Preload2. A Back button to LevelMenu3 appears once stage 37 is unlocked. After switching
 * to the second skin, the page draws one more button with no caption, shown once stage 41 is
 * unlocked.
 */
using UnityEngine;

public class LoadMenu4 : MonoBehaviour {

public GUISkin StartSkin;
public Texture BackGround;
public GUISkin StartSkin2;
	
public Vector2 Button37Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button38Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button39Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button40Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button41Pos = new Vector2 (0.5f,0.5f);
public Vector2 ButtonNePos = new Vector2 (0.5f,0.5f);
public Vector2 ButtoncomPos = new Vector2 (0.5f,0.5f);
public Vector2 ButtonexPos = new Vector2 (0.5f,0.5f);

public Vector2 ButtonexSize = new Vector2(90,90);
public Vector2 Button1Size = new Vector2(90,90);
public Vector2 ButtonbaPos = new Vector2 (0.5f,0.5f);


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI(){
		
		GUI.skin = StartSkin;
		GUI.DrawTexture (new Rect (0, 0, Screen.width ,  Screen.height), BackGround);
		
		// NextLevel sets these unlock flags when the previous stage is finished, and a value of 1
		// shows the button.
		if(LoadLevel.level37go == 1)
			if (GUI.Button(new Rect( Screen.width*Button37Pos.x-Button1Size.x/2, Screen.height*Button37Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "37")){
				
				LoadMenu.levelcango = 37;
				Application.LoadLevel ("Preload2");
			} 
		if(LoadLevel.level38go == 1)
			if (GUI.Button(new Rect( Screen.width*Button38Pos.x-Button1Size.x/2, Screen.height*Button38Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "38")){
				
				LoadMenu.levelcango = 38;
				Application.LoadLevel ("Preload2");
			} 
		if(LoadLevel.level39go == 1)
			if (GUI.Button(new Rect( Screen.width*Button39Pos.x-Button1Size.x/2, Screen.height*Button39Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "39")){
				
				LoadMenu.levelcango = 39;
				Application.LoadLevel ("Preload2");
			} 
		if(LoadLevel.level40go == 1)
			if (GUI.Button(new Rect( Screen.width*Button40Pos.x-Button1Size.x/2, Screen.height*Button40Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "40")){
				
				LoadMenu.levelcango = 40;
				Application.LoadLevel ("Preload2");
			} 
		
		if(LoadLevel.level37go == 1)
	   		if(GUI.Button(new Rect(Screen.width*ButtonbaPos.x-Button1Size.x/2,Screen.height*ButtonbaPos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "Back")) Application.LoadLevel("LevelMenu3");
		   
		
		// Only GUI calls made after this assignment use StartSkin2, so the buttons above keep
		// StartSkin.
		GUI.skin = StartSkin2;
		
		// This button sits at ButtoncomPos and has an empty caption, so its look comes entirely
		// from StartSkin2.
		if(LoadLevel.level41go == 1)
		   if(GUI.Button(new Rect(Screen.width*ButtoncomPos.x-Button1Size.x/2,Screen.height*ButtoncomPos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), string.Empty))
		
		   {}
	}
}
