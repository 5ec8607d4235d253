/*
 * Draws the third page of the stage-select menu: a full-screen background, one button for each of
 * stages 25 to 36 whose LoadLevel unlock flag equals 1, and Back and Next buttons. Pressing a
 * stage button stores its number in LoadMenu.levelcango and loads the Preload2 scene, which reads
 * that number to pick the stage scene. Back returns to LevelMenu2 once stage 25 is unlocked, and
 * Next opens LevelMenu4 once stage 37 is unlocked. The page keeps no state of its own, so it only
 * reflects the static unlock flags that other code sets, such as NextLevel when a stage ends.
 */
using UnityEngine;

public class LoadMenu3 : MonoBehaviour {

public GUISkin StartSkin;
public Texture BackGround;
public GUISkin StartSkin2;
	
/// <summary>
/// Each position is a fraction of the screen, not pixels, and marks the centre of its button. The
/// default of 0.5, 0.5 places every button at the screen centre until a value is set in the
/// Inspector.
/// </summary>
public Vector2 Button25Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button26Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button27Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button28Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button29Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button30Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button31Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button32Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button33Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button34Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button35Pos = new Vector2 (0.5f,0.5f);
public Vector2 Button36Pos = new Vector2 (0.5f,0.5f);
public Vector2 ButtoncomPos = new Vector2 (0.5f,0.5f);
public Vector2 ButtonexPos = new Vector2 (0.5f,0.5f);

public Vector2 ButtonexSize = new Vector2(90,90);
/// <summary>
/// This width and height in pixels is shared by every button on this page, including Back and Next.
/// </summary>
public Vector2 Button1Size = new Vector2(90,90);
public Vector2 ButtonbaPos = new Vector2 (0.5f,0.5f);


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI(){
		
		// Unity's immediate-mode GUI calls OnGUI several times per frame, so the skin, background
		// and buttons are rebuilt on every call. The background is drawn first so the buttons
		// paint over it.
		GUI.skin = StartSkin;
		GUI.DrawTexture (new Rect (0, 0, Screen.width ,  Screen.height), BackGround);
		
		// A flag of 1 shows the button and any other value hides it. The rectangle subtracts half
		// the size so the button is centred on its point. For example, on a 1280-pixel-wide screen
		// with x at 0.5 and a width of 90, the left edge is 640 - 45 = 595.
		if(LoadLevel.level25go == 1)
			if (GUI.Button(new Rect( Screen.width*Button25Pos.x-Button1Size.x/2, Screen.height*Button25Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "25")){
				
				// Preload2 reads this value in Start and in OnGUI, so it must be set before the
				// scene switch.
				LoadMenu.levelcango = 25;
				Application.LoadLevel ("Preload2");
			} 
		if(LoadLevel.level26go == 1)
			if (GUI.Button(new Rect( Screen.width*Button26Pos.x-Button1Size.x/2, Screen.height*Button26Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "26")){
					
				LoadMenu.levelcango = 26;
				Application.LoadLevel ("Preload2");
			} 
		if(LoadLevel.level27go == 1)
			if (GUI.Button(new Rect( Screen.width*Button27Pos.x-Button1Size.x/2, Screen.height*Button27Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "27")){
				
				LoadMenu.levelcango = 27;
				Application.LoadLevel ("Preload2");
			} 
		if(LoadLevel.level28go == 1)
			if (GUI.Button(new Rect( Screen.width*Button28Pos.x-Button1Size.x/2, Screen.height*Button28Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "28")){
				
				LoadMenu.levelcango = 28;
				Application.LoadLevel ("Preload2");
			} 
		if(LoadLevel.level29go == 1)
			if (GUI.Button(new Rect( Screen.width*Button29Pos.x-Button1Size.x/2, Screen.height*Button29Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "29")){
				
				LoadMenu.levelcango = 29;
				Application.LoadLevel ("Preload2");
			} 
		if(LoadLevel.level30go == 1)
			if (GUI.Button(new Rect( Screen.width*Button30Pos.x-Button1Size.x/2, Screen.height*Button30Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "30")){
				
				LoadMenu.levelcango = 30;
				Application.LoadLevel ("Preload2");
			} 		
		if(LoadLevel.level31go == 1)
			if (GUI.Button(new Rect( Screen.width*Button31Pos.x-Button1Size.x/2, Screen.height*Button31Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "31")){
				
				LoadMenu.levelcango = 31;
				Application.LoadLevel ("Preload2");
			} 
		
		if(LoadLevel.level32go == 1)
			if (GUI.Button(new Rect( Screen.width*Button32Pos.x-Button1Size.x/2, Screen.height*Button32Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "32")){
				
				LoadMenu.levelcango = 32;
				Application.LoadLevel ("Preload2");
			} 
		
		if(LoadLevel.level33go == 1)
			if (GUI.Button(new Rect( Screen.width*Button33Pos.x-Button1Size.x/2, Screen.height*Button33Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "33")){
				
				LoadMenu.levelcango = 33;
				Application.LoadLevel ("Preload2");
			} 
		
		if(LoadLevel.level34go == 1)
			if (GUI.Button(new Rect( Screen.width*Button34Pos.x-Button1Size.x/2, Screen.height*Button34Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "34")){
				
				LoadMenu.levelcango = 34;
				Application.LoadLevel ("Preload2");
			} 
		
		if(LoadLevel.level35go == 1)
			if (GUI.Button(new Rect( Screen.width*Button35Pos.x-Button1Size.x/2, Screen.height*Button35Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "35")){
				
				LoadMenu.levelcango = 35;
				Application.LoadLevel ("Preload2");
			} 
		
		if(LoadLevel.level36go == 1)
			if (GUI.Button(new Rect( Screen.width*Button36Pos.x-Button1Size.x/2, Screen.height*Button36Pos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "36")){
				
				LoadMenu.levelcango = 36;
				Application.LoadLevel ("Preload2");
			} 
		
	// Back reuses the stage-25 flag, so it appears only once at least the first stage on this page
	// is unlocked.
	if(LoadLevel.level25go == 1)
		   if(GUI.Button(new Rect(Screen.width*ButtonbaPos.x-Button1Size.x/2,Screen.height*ButtonbaPos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "Back")) Application.LoadLevel("LevelMenu2");
		   
	// Next is placed by ButtonexPos but takes its size from Button1Size, like the stage buttons.
	if(LoadLevel.level37go == 1)
		   if(GUI.Button(new Rect(Screen.width*ButtonexPos.x-Button1Size.x/2,Screen.height*ButtonexPos.y-Button1Size.y/2,Button1Size.x,Button1Size.y), "Next")) Application.LoadLevel("LevelMenu4");
	}
}
