/*
 * Ends a stage when a collider enters this object's trigger: it resets shared static flags,
 * unlocks the next stage and returns to the menu page that lists that stage. The stage just played
 * is read from Level1.level, which Preload2 sets from the menu choice. The unlock is written to
 * the LoadLevel flags that the LoadMenu pages test. Start clears Nextl each time the object loads,
 * and Nextlevel sets it again.
 */
using UnityEngine;

public class NextLevel : MonoBehaviour {
		
	public static bool Nextl;
	public static bool CanNext;
	
	public void Start() {
		Nextl = false;
	}

	
	// Update is called once per frame
	void Update () {
		
	}
	
	
	/// <summary>
	/// The entering collider is not checked, so anything that enters the trigger ends the stage.
	/// </summary>
	public void OnTriggerEnter(Collider other) {
		Nextlevel();
	}
	
	public void Nextlevel() {
		CanNext = true;
		Move.CanMove = true;
		Woop.Over = false;
		// Clearing Ready stops Move from reading tilt until other code sets Ready true again.
		// CanMove is already true at that point, so movement resumes as soon as Ready is set.
		CanGO.Ready = false;
		Nextl = true;

		

		// At most one branch matches, since each tests a different value. Stage N sets the flag
		// for N+1 and loads the page that holds it: 1 to 11 go to LevelMenu, 12 to 23 to
		// LevelMenu2, 24 to 35 to LevelMenu3, and 36 to 40 to LevelMenu4. For example, finishing
		// stage 24 sets level25go, which shows both button 25 and the Back button on LoadMenu3.
		// Any other value, such as 41, sets no flag and loads no scene.
		if(Level1.level ==1){
			LoadLevel.level2go = 1;
			Application.LoadLevel ("LevelMenu");
		}
		if(Level1.level ==2){
			LoadLevel.level3go = 1;
			Application.LoadLevel ("LevelMenu");
		}
		if(Level1.level ==3){
			LoadLevel.level4go = 1;
			Application.LoadLevel ("LevelMenu");
		}
		if(Level1.level ==4){
			LoadLevel.level5go = 1;
			Application.LoadLevel ("LevelMenu");
		}
		if(Level1.level ==5){
			LoadLevel.level6go = 1;
			Application.LoadLevel ("LevelMenu");
		}
		if(Level1.level ==6){
			LoadLevel.level7go = 1;
			Application.LoadLevel ("LevelMenu");
		}
		if(Level1.level ==7){
			LoadLevel.level8go = 1;
			Application.LoadLevel ("LevelMenu");
		}
		if(Level1.level ==8){
			LoadLevel.level9go = 1;
			Application.LoadLevel ("LevelMenu");
		}
		if(Level1.level ==9){
			LoadLevel.level10go = 1;
			Application.LoadLevel ("LevelMenu");
		}
		if(Level1.level ==10){
			LoadLevel.level11go = 1;
			Application.LoadLevel ("LevelMenu");
		}
		if(Level1.level ==11){
			LoadLevel.level12go = 1;
			Application.LoadLevel ("LevelMenu");
		}
		
		if(Level1.level ==12){
			LoadLevel.level13go = 1;
			Application.LoadLevel ("LevelMenu2");
		}
		
		if(Level1.level ==13){
			LoadLevel.level14go = 1;
			Application.LoadLevel ("LevelMenu2");
		}
		if(Level1.level ==14){
			LoadLevel.level15go = 1;
			Application.LoadLevel ("LevelMenu2");
		}
		if(Level1.level ==15){
			LoadLevel.level16go = 1;
			Application.LoadLevel ("LevelMenu2");
		}
		if(Level1.level ==16){
			LoadLevel.level17go = 1;
			Application.LoadLevel ("LevelMenu2");
		}
		if(Level1.level ==17){
			LoadLevel.level18go = 1;
			Application.LoadLevel ("LevelMenu2");
		}
		if(Level1.level ==18){
			LoadLevel.level19go = 1;
			Application.LoadLevel ("LevelMenu2");
		}
		if(Level1.level ==19){
			LoadLevel.level20go = 1;
			Application.LoadLevel ("LevelMenu2");
		}
		if(Level1.level ==20){
			LoadLevel.level21go = 1;
			Application.LoadLevel ("LevelMenu2");
		}
		if(Level1.level ==21){
			LoadLevel.level22go = 1;
			Application.LoadLevel ("LevelMenu2");
		}
		if(Level1.level ==22){
			LoadLevel.level23go = 1;
			Application.LoadLevel ("LevelMenu2");
		}
		if(Level1.level ==23){
			LoadLevel.level24go = 1;
			Application.LoadLevel ("LevelMenu2");
		}
		
		if(Level1.level ==24){
			LoadLevel.level25go = 1;
			Application.LoadLevel ("LevelMenu3");
		}
		if(Level1.level ==25){
			LoadLevel.level26go = 1;
			Application.LoadLevel ("LevelMenu3");
		}
		if(Level1.level ==26){
			LoadLevel.level27go = 1;
			Application.LoadLevel ("LevelMenu3");
		}
		if(Level1.level ==27){
			LoadLevel.level28go = 1;
			Application.LoadLevel ("LevelMenu3");
		}
		if(Level1.level ==28){
			LoadLevel.level29go = 1;
			Application.LoadLevel ("LevelMenu3");
		}
		if(Level1.level ==29){
			LoadLevel.level30go = 1;
			Application.LoadLevel ("LevelMenu3");
		}
		if(Level1.level ==30){
			LoadLevel.level31go = 1;
			Application.LoadLevel ("LevelMenu3");
		}
		if(Level1.level ==31){
			LoadLevel.level32go = 1;
			Application.LoadLevel ("LevelMenu3");
		}
		if(Level1.level ==32){
			LoadLevel.level33go = 1;
			Application.LoadLevel ("LevelMenu3");
		}
		if(Level1.level ==33){
			LoadLevel.level34go = 1;
			Application.LoadLevel ("LevelMenu3");
		}
		if(Level1.level ==34){
			LoadLevel.level35go = 1;
			Application.LoadLevel ("LevelMenu3");
		}
		if(Level1.level ==35){
			LoadLevel.level36go = 1;
			Application.LoadLevel ("LevelMenu3");
		}
		// From here on, the newly unlocked stages (37 to 41) belong to the fourth menu page.
		if(Level1.level ==36){
			LoadLevel.level37go = 1;
			Application.LoadLevel ("LevelMenu4");
		}
		if(Level1.level ==37){
			LoadLevel.level38go = 1;
			Application.LoadLevel ("LevelMenu4");
		}
		if(Level1.level ==38){
			LoadLevel.level39go = 1;
			Application.LoadLevel ("LevelMenu4");
		}
		if(Level1.level ==39){
			LoadLevel.level40go = 1;
			Application.LoadLevel ("LevelMenu4");
		}
		if(Level1.level ==40){
			LoadLevel.level41go = 1;
			Application.LoadLevel ("LevelMenu4");
		}
	}
}
