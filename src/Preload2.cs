/*
 * Serves as a loading screen between the stage menus and the stages. Start copies the menu choice
 * in LoadMenu.levelcango into Level1.level. OnGUI keeps drawing a background while it waits for
 * the chosen stage scene to become loadable, then loads it. Because OnGUI is called repeatedly,
 * the availability check is retried on every call instead of in a loop. Values outside 1 to 41
 * match no branch, so the screen stays on the background.
 */
using UnityEngine;

public class Preload2 : MonoBehaviour {
public GameObject BearSound;
public GUISkin PreLoadSkin;	
	
	
public Vector2 LabelPos = new Vector2 (0.5f,0.5f);
public Vector2 LabelSize = new Vector2(300,800);
public Vector2 ButtonPos = new Vector2 (0.5f,0.5f);
public Vector2 ButtonSize = new Vector2(100 , 40);

public Texture BackGround;
	
	private int Percent ;
	/// <summary>
	/// Clears the key count before any stage loads, so keys from an earlier run do not count toward
	/// the door, and makes the chosen stage the one played, which NextLevel reads.
	/// </summary>
	void Start(){
	Key.keyn = 0;
	Level1.level = LoadMenu.levelcango;
	}

	void OnGUI(){
	
		// The skin is set before drawing so that the background and any later GUI calls use its
		// styles. Redrawing the background on every call keeps the screen filled while loading
		// waits.
		GUI.skin = PreLoadSkin;
		GUI.DrawTexture (new Rect (0, 0, Screen.width ,  Screen.height), BackGround);
		
		// Each line pairs one menu number with one scene, and only the line whose number equals
		// levelcango can act. CanStreamedLevelBeLoaded returns false while a streamed scene's data
		// is still arriving, so LoadLevel is called only once the scene is ready. For example,
		// with levelcango at 12, Level12 loads on the first call after its data is available.
		// Stage 2 is the scene named EX, and every other stage N is the scene LevelN.
		if(LoadMenu.levelcango == 1)	if(Application.CanStreamedLevelBeLoaded("Level1")) Application.LoadLevel ("Level1");
		if(LoadMenu.levelcango == 2)	if(Application.CanStreamedLevelBeLoaded("EX")) Application.LoadLevel("EX");
		if(LoadMenu.levelcango == 3)	if(Application.CanStreamedLevelBeLoaded("Level3")) Application.LoadLevel("Level3");
		if(LoadMenu.levelcango == 4)	if(Application.CanStreamedLevelBeLoaded("Level4")) Application.LoadLevel("Level4");
		if(LoadMenu.levelcango == 5)	if(Application.CanStreamedLevelBeLoaded("Level5")) Application.LoadLevel("Level5");
		if(LoadMenu.levelcango == 6)	if(Application.CanStreamedLevelBeLoaded("Level6")) Application.LoadLevel("Level6");
		if(LoadMenu.levelcango == 7)	if(Application.CanStreamedLevelBeLoaded("Level7")) Application.LoadLevel("Level7");
		if(LoadMenu.levelcango == 8)	if(Application.CanStreamedLevelBeLoaded("Level8")) Application.LoadLevel("Level8");
		if(LoadMenu.levelcango == 9)	if(Application.CanStreamedLevelBeLoaded("Level9")) Application.LoadLevel("Level9");
		if(LoadMenu.levelcango == 10)	if(Application.CanStreamedLevelBeLoaded("Level10")) Application.LoadLevel("Level10");
		if(LoadMenu.levelcango == 11)	if(Application.CanStreamedLevelBeLoaded("Level11")) Application.LoadLevel("Level11");
		if(LoadMenu.levelcango == 12)	if(Application.CanStreamedLevelBeLoaded("Level12")) Application.LoadLevel("Level12");
		if(LoadMenu.levelcango == 13)	if(Application.CanStreamedLevelBeLoaded("Level13")) Application.LoadLevel("Level13");
		if(LoadMenu.levelcango == 14)	if(Application.CanStreamedLevelBeLoaded("Level14")) Application.LoadLevel("Level14");
		if(LoadMenu.levelcango == 15)	if(Application.CanStreamedLevelBeLoaded("Level15")) Application.LoadLevel("Level15");
		if(LoadMenu.levelcango == 16)	if(Application.CanStreamedLevelBeLoaded("Level16")) Application.LoadLevel("Level16");
		if(LoadMenu.levelcango == 17)	if(Application.CanStreamedLevelBeLoaded("Level17")) Application.LoadLevel("Level17");
		if(LoadMenu.levelcango == 18)	if(Application.CanStreamedLevelBeLoaded("Level18")) Application.LoadLevel("Level18");
		if(LoadMenu.levelcango == 19)	if(Application.CanStreamedLevelBeLoaded("Level19")) Application.LoadLevel("Level19");
		if(LoadMenu.levelcango == 20)	if(Application.CanStreamedLevelBeLoaded("Level20")) Application.LoadLevel("Level20");
		if(LoadMenu.levelcango == 21)	if(Application.CanStreamedLevelBeLoaded("Level21")) Application.LoadLevel("Level21");
		if(LoadMenu.levelcango == 22)	if(Application.CanStreamedLevelBeLoaded("Level22")) Application.LoadLevel("Level22");
		if(LoadMenu.levelcango == 23)	if(Application.CanStreamedLevelBeLoaded("Level23")) Application.LoadLevel("Level23");
		if(LoadMenu.levelcango == 24)	if(Application.CanStreamedLevelBeLoaded("Level24")) Application.LoadLevel("Level24");
		// Stages 25 to 36 are chosen on LoadMenu3 and stages 37 to 40 on LoadMenu4, and both pages
		// set levelcango just before opening this scene.
		if(LoadMenu.levelcango == 25)	if(Application.CanStreamedLevelBeLoaded("Level25")) Application.LoadLevel("Level25");
	    if(LoadMenu.levelcango == 26)	if(Application.CanStreamedLevelBeLoaded("Level26")) Application.LoadLevel("Level26");
		if(LoadMenu.levelcango == 27)	if(Application.CanStreamedLevelBeLoaded("Level27")) Application.LoadLevel("Level27");
		if(LoadMenu.levelcango == 28)	if(Application.CanStreamedLevelBeLoaded("Level28")) Application.LoadLevel("Level28");
		if(LoadMenu.levelcango == 29)	if(Application.CanStreamedLevelBeLoaded("Level29")) Application.LoadLevel("Level29");
	    if(LoadMenu.levelcango == 30)	if(Application.CanStreamedLevelBeLoaded("Level30")) Application.LoadLevel("Level30");
		if(LoadMenu.levelcango == 31)	if(Application.CanStreamedLevelBeLoaded("Level31")) Application.LoadLevel("Level31");
		if(LoadMenu.levelcango == 32)	if(Application.CanStreamedLevelBeLoaded("Level32")) Application.LoadLevel("Level32");
		if(LoadMenu.levelcango == 33)	if(Application.CanStreamedLevelBeLoaded("Level33")) Application.LoadLevel("Level33");
		if(LoadMenu.levelcango == 34)	if(Application.CanStreamedLevelBeLoaded("Level34")) Application.LoadLevel("Level34");
	    if(LoadMenu.levelcango == 35)	if(Application.CanStreamedLevelBeLoaded("Level35")) Application.LoadLevel("Level35");
		if(LoadMenu.levelcango == 36)	if(Application.CanStreamedLevelBeLoaded("Level36")) Application.LoadLevel("Level36");
		if(LoadMenu.levelcango == 37)	if(Application.CanStreamedLevelBeLoaded("Level37")) Application.LoadLevel("Level37");
		if(LoadMenu.levelcango == 38)	if(Application.CanStreamedLevelBeLoaded("Level38")) Application.LoadLevel("Level38");
	    if(LoadMenu.levelcango == 39)	if(Application.CanStreamedLevelBeLoaded("Level39")) Application.LoadLevel("Level39");
		if(LoadMenu.levelcango == 40)	if(Application.CanStreamedLevelBeLoaded("Level40")) Application.LoadLevel("Level40");
		// Level41 is the highest stage handled here, and NextLevel unlocks it after stage 40 is
		// finished.
		if(LoadMenu.levelcango == 41)	if(Application.CanStreamedLevelBeLoaded("Level41")) Application.LoadLevel("Level41");
	}
}
