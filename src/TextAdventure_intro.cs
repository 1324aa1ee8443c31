/*
 * Resets every piece of game state for a fresh playthrough and then starts the game loop. Start
 * sets the flags, registers each item, door and character in the AllMy lists, and sets the
 * player's opening state. It then stops the camera and patrol coroutines, hides the scene holders
 * and silences all audio. Only after that does it start the flashing coroutine, call Restart and
 * CompareInput, and start StateCheck, so those calls see the reset values. AlphaVariableCoroutine
 * makes AlphaVariable flicker while Flashing is true.
 */
using UnityEngine;
using System.Collections;

public partial class TextAdventure : MonoBehaviour {

public virtual void Start (){
		
		
		showEscape=false;
		
		// Time-based waits such as WaitForSeconds are scaled by timeScale, so a leftover value of
		// 0 would freeze AlphaVariableCoroutine at its first wait.
		Time.timeScale=1;
		
		showKeyboard=true;
		
		// Both the note location and the temporary location start in roomA, while location itself
		// is set to "intro" further down.
		temp_location_note="roomA";
		temp_location = "roomA";
		
		// The opening text describes the player ducking on the floor, which matches the
		// Player.status and isDucking values set below.
		inputPrev = ">>          You are ducking on the floor, sniffing the slime. Dang, you look like an idiot!" ;
		dead = false;
		camMove = true;
		
		// Each list keeps the order of these Add calls, so item, door and character positions
		// follow this sequence rather than any grouping by room.
		AllMyItems.Add(Briefcase);
		AllMyItems.Add(CreditCard);
		AllMyItems.Add(Keycard);
		AllMyItems.Add(Phone);
		AllMyItems.Add(Scotch);
		AllMyItems.Add(EddieNote);
		AllMyItems.Add(Code);
		AllMyItems.Add(DoorSensor);
		AllMyItems.Add(QRSTicket);
		
		// Door registrations come in blocks broken up by character and item registrations, so the
		// order of calls here is what sets each entry's index.
		AllMyDoors.Add(RoomA_exit1);
		AllMyDoors.Add(RoomA_exit2);
		
		AllMyCharacters.Add(Devil);
		AllMyCharacters.Add(Cop);
		AllMyCharacters.Add(Cop2);
		AllMyCharacters.Add(Cluster);
		AllMyCharacters.Add(Cluster2);
		AllMyCharacters.Add(Johann);
		AllMyCharacters.Add(Gunpei);
		AllMyCharacters.Add(Retriever);
		AllMyCharacters.Add(Cabbie);
		AllMyCharacters.Add(Shinsen);
		AllMyCharacters.Add(Melina);
		AllMyCharacters.Add(Kiki);
		AllMyCharacters.Add(Tetsuo);
		AllMyCharacters.Add(Sarah);
		AllMyCharacters.Add(Sarah1);
		AllMyCharacters.Add(Sarah2);
		AllMyCharacters.Add(Sarah3);
		AllMyCharacters.Add(Sarah4);
		AllMyCharacters.Add(Sarah5);
		AllMyCharacters.Add(Matt);
		AllMyCharacters.Add(Kid);
		AllMyCharacters.Add(Eddie1);
		AllMyCharacters.Add(Korben);
		
		AllMyDoors.Add(RoomB_exit1);
		
		AllMyDoors.Add(RoomC_exit1);
		AllMyDoors.Add(RoomC_exit2);
		
		AllMyDoors.Add(RoomD_exit1);
		AllMyDoors.Add(RoomD1_exit1);
		AllMyDoors.Add(RoomD1_exit2);
		AllMyDoors.Add(RoomD2_exit1);
		AllMyDoors.Add(RoomD2_exit2);
		AllMyDoors.Add(RoomD3_exit1);
		AllMyDoors.Add(RoomD3_exit2);
		AllMyDoors.Add(RoomD4_exit1);
		AllMyDoors.Add(RoomD4_exit2);
		
		AllMyItems.Add(Taser);
		
		AllMyDoors.Add(RoomE_exit1);
		AllMyDoors.Add(RoomE1_exit1);
		AllMyDoors.Add(RoomE1_exit2);
		AllMyDoors.Add(RoomE1_exit3);
		AllMyDoors.Add(RoomE1_exit4);
		AllMyDoors.Add(RoomE2_exit1);
		AllMyDoors.Add(RoomE2_exit2);
		AllMyDoors.Add(RoomE2_exit3);
		AllMyDoors.Add(RoomE3_exit1);
		AllMyDoors.Add(RoomE3_exit2);
		AllMyDoors.Add(RoomE4_exit1);
		AllMyDoors.Add(RoomE4_exit2);
		AllMyDoors.Add(RoomE4_exit3);
		AllMyDoors.Add(RoomE4_exit4);
		AllMyDoors.Add(RoomE5_exit1);
		AllMyDoors.Add(RoomE5_exit2);
		AllMyDoors.Add(RoomE6_exit1);
		AllMyDoors.Add(RoomE6_exit2);
		AllMyDoors.Add(RoomE6_exit3);
		AllMyDoors.Add(RoomE6_exit4);
		AllMyDoors.Add(RoomE7_exit1);
		AllMyDoors.Add(RoomE7_exit2);
		AllMyDoors.Add(RoomE8_exit1);
		AllMyDoors.Add(RoomE8_exit2);
		AllMyDoors.Add(RoomE8_exit3);
		AllMyDoors.Add(RoomE9_exit1);
		AllMyDoors.Add(RoomE9_exit2);
		AllMyDoors.Add(RoomTube_exit1);
		AllMyDoors.Add(RoomTube_exit2);
		
		AllMyItems.Add(Flyer);
		
		AllMyDoors.Add(RoomHell_exit1);
		
		AllMyDoors.Add(RoomF_exit1);
		AllMyDoors.Add(RoomF_exit2);
		AllMyDoors.Add(RoomF_exit3);
		AllMyDoors.Add(RoomF_exit4);
		AllMyItems.Add(Matches);
		AllMyItems.Add(Match);
		AllMyDoors.Add(RoomF1_exit1);
		AllMyDoors.Add(RoomF2_exit1);
		AllMyDoors.Add(RoomF3_exit1);
		AllMyDoors.Add(RoomF3_exit2);
		AllMyDoors.Add(RoomF4_exit1);
		AllMyDoors.Add(RoomF4_exit2);
		AllMyDoors.Add(RoomF5_exit1);
		AllMyItems.Add(Gun);
		
		AllMyDoors.Add(RoomLime13_exit1);
		AllMyDoors.Add(RoomSubway1_exit1);
		AllMyDoors.Add(RoomSubway2_exit1);
		AllMyDoors.Add(RoomSubway2_exit2);
		
		AllMyItems.Add(TicketMachine);
		AllMyItems.Add(TubeTicket);
		
		AllMyDoors.Add(RoomSubway3_exit1);
		AllMyDoors.Add(RoomSubway3_exit2);
		AllMyDoors.Add(RoomSubway3_exit3);
		AllMyDoors.Add(RoomSubway3C_exit1);
		AllMyDoors.Add(RoomSubway3C_exit2);
		AllMyDoors.Add(RoomSubway3C_exit3);
		AllMyDoors.Add(RoomSubway4_exit1);
		AllMyDoors.Add(RoomSubway4_exit2);
		AllMyDoors.Add(RoomSubway5_exit1);
		AllMyDoors.Add(RoomSubway5_exit2);
		AllMyDoors.Add(RoomSubway6_exit1);
		AllMyDoors.Add(RoomSubway6_exit2);
		AllMyDoors.Add(RoomEbisu1_exit1);
		AllMyDoors.Add(RoomEbisu1_exit2);
		AllMyDoors.Add(RoomEbisu2_exit1);
		AllMyDoors.Add(RoomEbisu2_exit2);
		AllMyDoors.Add(RoomEbisu4_exit1);
		AllMyDoors.Add(RoomEbisu4_exit2);
		AllMyDoors.Add(RoomCapsule1_exit1);
		AllMyDoors.Add(RoomCapsule1_exit2);
		
		AllMyItems.Add(CapsuleKeycard);
		
		AllMyDoors.Add(RoomCapsuleLift_exit1);
		
		AllMyItems.Add(CapsuleLight);
		
		AllMyDoors.Add(RoomCapsuleInside_exit1);
		AllMyDoors.Add(RoomCapsuleLandingPad_exit1);
		AllMyDoors.Add(RoomCapsuleLandingPad_exit2);
		
		AllMyItems.Add(windows);
		AllMyItems.Add(driverplate);
		  
		AllMyDoors.Add(RoomTaxi_exit1);
		
		AllMyItems.Add(taikoQRS);
		
		AllMyDoors.Add(RoomNeoSushi1_exit1);
		
		AllMyItems.Add(plasmacutter);
		AllMyItems.Add(microSD);
		AllMyDoors.Add(RoomNeoSushi2_exit1);
		AllMyDoors.Add(RoomNeoSushi2_exit2);
		AllMyItems.Add(minicrowbar);
		AllMyDoors.Add(RoomNeoSushi3_exit1);
		AllMyDoors.Add(RoomNeoSushi3_exit2);
		AllMyDoors.Add(RoomNeoSushi3_exit3);
		AllMyDoors.Add(RoomNeoSushi4_exit1);
		AllMyDoors.Add(RoomNeoSushi4_exit2);
		AllMyDoors.Add(RoomNeoSushi5_exit1);
		AllMyDoors.Add(RoomNeoSushi5_exit2);
		AllMyDoors.Add(RoomNeoSushi6_exit1);
		AllMyDoors.Add(RoomNeoSushi6_exit2);
		AllMyDoors.Add(RoomNeoSushi6_exit3);
		AllMyDoors.Add(RoomNeoSushi7_exit1);
		AllMyDoors.Add(RoomNeoSushi7B_exit1);
		AllMyDoors.Add(RoomNeoSushi8_exit1);
		AllMyDoors.Add(RoomNeoSushi8_exit2);
		
		AllMyDoors.Add(RoomNeoSushi9_exit2);
		AllMyDoors.Add(RoomNeoSushi9_exit3);
		AllMyDoors.Add(RoomNeoSushi9_exit1);
		
		AllMyItems.Add(sentrygun);
		AllMyItems.Add(sentrygun2);
		
		AllMyItems.Add(c0re);
		
		AllMyDoors.Add(RoomTower1_exit1);
		AllMyDoors.Add(RoomTower1_exit2);
		
		// Both move counters start at zero for the new run.
		moveCount=0;
		moveCountStart=0;
		
		Player.status = "You are ducking on the floor. ";
		Player.Alias = "Dog";
		Player.isSmoking = 1;
		Player.isDucking=1; //you're ducking
		
		
		// The string form of StopCoroutine only stops coroutines that were started with the
		// matching string name.
		StopCoroutine("Camaras");
		StopCoroutine("Patrol");
		// SetActiveRecursively(false) deactivates each holder together with all of its children.
		vPod0_Holder.SetActiveRecursively(false);
		vPod1_Holder.SetActiveRecursively(false);
		vPod2_Holder.SetActiveRecursively(false);
		vPod3_Holder.SetActiveRecursively(false);
		vPod4_Holder.SetActiveRecursively(false);
		vPod5_Holder.SetActiveRecursively(false);
		vPod6_Holder.SetActiveRecursively(false);
		vPod7_Holder.SetActiveRecursively(false);
		rainFX_Holder.SetActiveRecursively(false);
		
		content = string.Empty;
		roomA_lights=0;
		
		QRSleft=true;
		QRSright=true;
		
		location = "intro";
		
		rub_bool = false;
		
		// The code roll starts open and in use, and it can't be opened again; worksDesc
		// "zoomedOut" gives its starting view state.
		Code.isOpen=1;
		Code.openable=false; //you can't open the coderoll
		Code.worksDesc="zoomedOut";
		
		Code.works=1; //currently usable
		
		c0re.worksDesc="floating";
		
		dead =false;
		
		seed = 0;
		
		doors_hack1 = 0;
		doors_hack2 = 0;
		doors_hack3 = 0;
		
		
		temperature=0;
		
		Sarah5.follow=0;
		
		// Melina's description is reset here because it may change during play.
		Melina.status = "Melina stares at you with big green eyes that could melt even androids.  She plays with her bubblegum while giving little taps with her fingernails to your arm implants.";
		
		plasmacutter.turn = false;
		Match.turn = false;
		
		locationScore="";
		AlphaVariable=1;
		
		// Volumes go back to 1 before each source is stopped, so the next Play starts at full
		// volume. Misc5 also has its clip cleared.
		AudioSource_BackgroundMusic.volume=1;
		AudioSource_BackgroundMusic2.volume=1;
		AudioSource_BackgroundMusic3.volume=1;
		AudioSource_BackgroundMusic.Stop();
		AudioSource_BackgroundMusic2.Stop();
		AudioSource_BackgroundMusic3.Stop();
		AudioSource_Misc1.Stop();
		AudioSource_Misc2.Stop();
		AudioSource_Misc3.Stop();
		AudioSource_Misc4.Stop();
		AudioSource_Misc5.Stop();
		AudioSource_Misc5.clip=null;
		AudioSource_Misc5.volume=1;
		
		Taiko_Holder.SetActiveRecursively(false);
		
		showEscape=false;
		Time.timeScale=1;
		
		showKeyboard=true;
		
		
		
		
		deadPlay=false;
		
		
		// The credit card starts each run with 400 credits.
		CreditCard.Credits=400;
		
		
		farted=false;

		// The coroutine checks Flashing when it starts. If Flashing is false at that moment, it
		// ends at once and is not restarted from here.
		StartCoroutine(AlphaVariableCoroutine());
		// Restart and CompareInput run after every field above has been set, and StateCheck starts
		// last.
		Restart();
		CompareInput();
		StartCoroutine(StateCheck());
 	}






/// <summary>
/// Each pass sets AlphaVariable to 2 for 0.05 s, then to 1.5 for 0.005 s. Because WaitForSeconds
/// resumes on a later frame, that short phase lasts at least one frame.
/// </summary>
public virtual IEnumerator AlphaVariableCoroutine () {
 		 	// Flashing is only checked at the end of each full cycle. When it turns false, the
 		 	// loop exits with AlphaVariable still at 1.5 rather than the 1 set in Start.
 		 	while(Flashing == true)
	    {
	        AlphaVariable = 2;
	        
	        yield return new WaitForSeconds(.05f);
	        
	        AlphaVariable = 1.5f;
	        
	       yield return new WaitForSeconds(.005f);
	       
	    }



	}
}
