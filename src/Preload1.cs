/*
 * Shows a background and switches to the Level1 scene as soon as its data can be loaded. Because
 * OnGUI runs repeatedly, the check is simply retried on each call until the scene is ready.
 */
using UnityEngine;

public class Preload1 : MonoBehaviour {
public GameObject BearSound;
public GUISkin PreLoadSkin;	
	
	
public Vector2 LabelPos = new Vector2 (0.5f,0.5f);
public Vector2 LabelSize = new Vector2(300,800);
public Vector2 ButtonPos = new Vector2 (0.5f,0.5f);
public Vector2 ButtonSize = new Vector2(100 , 40);

public Texture BackGround;
	
	private int Percent ;
	 void Awake() {
	 
	 }

	void OnGUI(){
	
		GUI.skin = PreLoadSkin;
		GUI.DrawTexture (new Rect (0, 0, Screen.width ,  Screen.height), BackGround);
		
		if(Application.CanStreamedLevelBeLoaded("Level1")) Application.LoadLevel ("Level1");
		
		
	}
}
