/*
 * CompareInput rebuilds the whole screen string in content from shared fields of this partial
 * class, and is meant to be called again whenever the displayed state should refresh. It first
 * runs WhereIam and starts the MoveActions and Characters coroutines, then uses the location
 * string to pick the room's TextAsset. Depending on the room, it also clears or sets content,
 * exits, log, InputLog, dialog, brief and map, and changes some door or character fields. Next it
 * appends the room text and the status of every door in AllMyDoors listed for that location, then
 * lays out exits, brief, dialog, InputLog and log in one of several formats. OnDestroy stops every
 * coroutine started on this behaviour.
 */
using UnityEngine;

public partial class TextAdventure : MonoBehaviour
{
	public virtual void CompareInput()
	{
		// WhereIam is called before any comparison against location, so the room branches below
		// read whatever location holds after that call.
		WhereIam();

		// Each call starts fresh MoveActions and Characters coroutines, and nothing in this method
		// stops those started by earlier calls; only OnDestroy stops them.
		StartCoroutine(MoveActions());

		StartCoroutine(Characters());

		// The default of a reference type is null, so when no branch below matches, textAsset
		// stays null and appending it to content adds an empty string.
		TextAsset textAsset = default(TextAsset);

		// The roomSuicide and roomHell checks are standalone ifs outside the else-if chain that
		// starts at intro. The chain is still evaluated afterwards, although a single location
		// string can only match one of them.
		if (location == "roomSuicide")
		{
			content = string.Empty;
			// Setting exits to null rather than empty changes the layout at the end: door statuses
			// appended to null just become the status text, but if no door matches, exits stays
			// null, which counts as not equal to string.Empty.
			exits = null;
			textAsset = roomSuicide;
			log = string.Empty;
			InputLog = string.Empty;
		}

		if (location == "roomHell")
		{
			content = string.Empty;
			textAsset = roomHell;
			// Typing "more" or "m" in this room clears log, so old output disappears from the next
			// screen.
			if (input == "more" || input == "m")
				log = string.Empty;
		}
		if (location == "intro")
		{
			content = string.Empty;
			exits = null;
			textAsset = intro;
			log = string.Empty;
			InputLog = string.Empty;
			// When RoomHell_exit1.isOpen is 0 on reaching the intro screen, Restart is called
			// after the intro text and logs have been selected and cleared.
			if (RoomHell_exit1.isOpen == 0)
				Restart();
		}
		else if (location == "intro1")
		{
			content = string.Empty;
			exits = null;
			textAsset = intro1;
			log = string.Empty;
			InputLog = string.Empty;
		}
		else if (location == "intro2")
		{
			content = string.Empty;
			exits = null;
			textAsset = intro2;
			log = string.Empty;
			InputLog = string.Empty;
		}
		else if (location == "intro3")
		{
			content = string.Empty;
			exits = null;
			textAsset = intro3;
			log = string.Empty;
			InputLog = string.Empty;
		}
		else if (location == "roomA")
		{
			content = string.Empty;
			// A door that can no longer be opened switches the hideout to its police variant. The
			// sensor message is replaced, dialog is emptied, and CancelInvoke cancels every
			// pending Invoke on this MonoBehaviour. The move counters also restart at 0.
			if (RoomA_exit1.openable == false)
			{
				DoorSensor.status = "The door sensor shuts off, it's probably busted.";
				dialog = string.Empty;
				textAsset = roomA_cops;
				CancelInvoke();
				moveCount = 0;
				moveCountStart = 0;
			}
			else
				textAsset = roomA;
			// As in roomHell, "more" or "m" clears log before the screen is assembled.
			if (input == "more" || input == "m")
				log = string.Empty;
			map = "Hideout";
		}
		else if (location == "roomA_die1")
		{
			content = string.Empty;
			textAsset = roomA_die1;
			map = "Hideout";
		}
		else if (location == "roomA_die2")
		{
			content = string.Empty;
			textAsset = roomA_die2;
			map = "Hideout";
		}
		else if (location == "roomA_die3")
		{
			content = string.Empty;
			textAsset = roomA_die3;
			map = "Hideout";
		}
		else if (location == "roomA_phone")
		{
			content = string.Empty;
			textAsset = roomA_phone;
			map = "Hideout";
		}
		else if (location == "roomA_phone_cop")
		{
			content = string.Empty;
			textAsset = roomA_phone_cop;
			// For the phone call screens the hint is placed in exits first, and any door listed
			// for this location is appended after it by the loop below.
			exits = "[ Use \"Exit\" to leave this conversation. ]";
			map = "Hideout";
		}
		else if (location == "roomE4_phone_cop")
		{
			content = string.Empty;
			textAsset = roomE4_phone_cop;
			exits = "[ Use \"Exit\" to leave this conversation. ]";
			map = "Market";
		}
		else if (location == "roomPhone_TecNoir")
		{
			content = string.Empty;
			textAsset = roomPhone_TecNoir;
			exits = "[ Use \"Exit\" to leave this conversation. ]";
			// temp_location holds the room the call came from: coming from "roomE4_phone" shows
			// the Market map, and anything else shows Hideout.
			if (temp_location == "roomE4_phone")
				map = "Market";
			else
				map = "Hideout";
		}
		else if (location == "QRS-CODE")
		{
			content = string.Empty;
			textAsset = roomA_qrscode;
			map = "Hideout";
		}
		else if (location == "roomB")
		{
			content = string.Empty;
			textAsset = roomB;
			// brief is only assigned here, so the text set in roomB is still shown in later rooms
			// unless another method changes brief.
			brief = "You feel watched, but not from outside the windows; from whitin the hallway. The thought that coming out of your apartment was a bad idea crosses your mind.";
			map = "Hideout";
		}
		else if (location == "roomC")
		{
			content = string.Empty;
			textAsset = roomC;
			map = "Hideout";
		}
		else if (location == "roomD")
		{
			content = string.Empty;
			textAsset = roomD;
			map = "Hideout";
		}
		else if (location == "roomD1")
		{
			content = string.Empty;
			textAsset = roomD1;
			map = "Hideout";
		}
		else if (location == "roomD2")
		{
			content = string.Empty;
			textAsset = roomD2;
			map = "24floor";
		}
		else if (location == "roomD3")
		{
			content = string.Empty;
			textAsset = roomD3;
			map = "24floor";
		}
		else if (location == "roomD4")
		{
			content = string.Empty;
			textAsset = roomD4;
			map = "20floor";
		}
		else if (location == "roomD5")
		{
			content = string.Empty;
			textAsset = roomD5;
			map = "PolicePatrol";
		}
		else if (location == "roof_die")
		{
			content = string.Empty;
			textAsset = roof_die;
			map = "20floor";
		}
		else if (location == "roomE")
		{
			content = string.Empty;
			textAsset = roomE;
			map = "TaxiCabRoof";
		}
		else if (location == "roomE1")
		{
			content = string.Empty;
			textAsset = roomE1;
			map = "Market";
		}
		else if (location == "roomE1B")
		{
			content = string.Empty;
			textAsset = roomE1B;
			map = "Market";
		}
		else if (location == "roomE2")
		{
			content = string.Empty;
			textAsset = roomE2;
			map = "Market";
		}
		else if (location == "roomE3")
		{
			content = string.Empty;
			textAsset = roomE3;
			map = "Market";
		}
		else if (location == "roomE4")
		{
			content = string.Empty;
			textAsset = roomE4;
			map = "Market";
		}
		else if (location == "roomE4_phone")
		{
			content = string.Empty;
			// roomE4_phone shows the same roomA_phone text as the hideout phone, while map marks
			// it as the Market.
			textAsset = roomA_phone;
			map = "Market";
		}
		else if (location == "room_eddie")
		{
			content = string.Empty;
			// This branch leaves map unchanged, so the map from the previous room stays in place.
			textAsset = room_eddie;
		}
		else if (location == "roomPhone_101")
		{
			content = string.Empty;
			textAsset = roomPhone_101;
			// Unlike the other phone branches, this one compares temp_location with "roomE4", not
			// "roomE4_phone", to choose the Market map.
			if (temp_location == "roomE4")
				map = "Market";
			else
				map = "Hideout";
		}
		else if (location == "roomPhone_Cytaza")
		{
			content = string.Empty;
			// The roomPhone_Cytaza location shows the roomPhone_Cabrera asset.
			textAsset = roomPhone_Cabrera;
			exits = "[ Use \"Exit\" to leave this conversation. ]";
			if (temp_location == "roomE4_phone")
				map = "Market";
			else
				map = "Hideout";
		}
		else if (location == "roomPhone_Johann")
		{
			content = string.Empty;
			textAsset = roomPhone_Johann;
			exits = "[ Use \"Exit\" to leave this conversation. ]";
			if (temp_location == "roomE4_phone")
				map = "Market";
			else
				map = "Hideout";
		}
		else if (location == "roomE5")
		{
			content = string.Empty;
			textAsset = roomE5;
			map = "Market";
		}
		else if (location == "roomE6")
		{
			content = string.Empty;
			textAsset = roomE6;
			map = "Market";
		}
		else if (location == "roomE7")
		{
			content = string.Empty;
			textAsset = roomE7;
			map = "Market";
		}
		else if (location == "roomE8")
		{
			content = string.Empty;
			textAsset = roomE8;
			map = "Market";
		}
		else if (location == "roomE9")
		{
			content = string.Empty;
			textAsset = roomE9;
			map = "Market";
		}
		else if (location == "roomTube")
		{
			content = string.Empty;
			textAsset = roomTube;
			map = "Pleasure";
		}
		else if (location == "roomF")
		{
			content = string.Empty;
			textAsset = roomF;
			map = "Tecnoir";
		}
		else if (location == "roomF1")
		{
			content = string.Empty;
			textAsset = roomF1;
			map = "Tecnoir";
		}
		else if (location == "roomF2")
		{
			content = string.Empty;
			textAsset = roomF2;
			map = "Tecnoir";
		}
		else if (location == "roomF3")
		{
			content = string.Empty;
			textAsset = roomF3;
			map = "Tecnoir";
		}
		else if (location == "roomF4")
		{
			content = string.Empty;
			textAsset = roomF4;
			map = "Tecnoir";
		}
		else if (location == "roomF5")
		{
			content = string.Empty;
			textAsset = roomF5;
			map = "Tecnoir";
		}
		else if (location == "roomLime")
		{
			content = string.Empty;
			textAsset = roomLime;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tecnoir";
		}
		else if (location == "roomLime1")
		{
			content = string.Empty;
			textAsset = roomLime1;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tecnoir";
		}
		else if (location == "roomLime2")
		{
			content = string.Empty;
			textAsset = roomLime2;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tecnoir";
		}
		else if (location == "roomLime3")
		{
			content = string.Empty;
			textAsset = roomLime3;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tecnoir";
		}
		else if (location == "roomLime4")
		{
			content = string.Empty;
			textAsset = roomLime4;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tecnoir";
		}
		else if (location == "roomLime5")
		{
			content = string.Empty;
			textAsset = roomLime5;
			log = string.Empty;
			InputLog = string.Empty;
			// Each time this screen is built, Sarah is moved to roomLime8 and follow is set to 0,
			// so she stops following and stays at that location.
			Sarah.location = "roomLime8";
			Sarah.follow = 0;
			map = "Tecnoir";
		}
		else if (location == "roomLime6")
		{
			content = string.Empty;
			textAsset = roomLime6;
			map = "Tecnoir";
		}
		else if (location == "roomLime7")
		{
			content = string.Empty;
			textAsset = roomLime7;
			map = "Tecnoir";
		}
		else if (location == "roomLime8")
		{
			content = string.Empty;
			textAsset = roomLime8;
			map = "Tecnoir";
		}
		else if (location == "roomLime9")
		{
			content = string.Empty;
			textAsset = roomLime9;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tecnoir";
		}
		else if (location == "roomLime10")
		{
			content = string.Empty;
			textAsset = roomLime10;
			// roomLime10 to roomLime13 and LimeDead1 set map to an empty string instead of a map
			// name.
			map = string.Empty;
		}
		else if (location == "roomLime11")
		{
			content = string.Empty;
			textAsset = roomLime11;
			map = string.Empty;
		}
		else if (location == "roomLime12")
		{
			content = string.Empty;
			textAsset = roomLime12;
			map = string.Empty;
		}
		else if (location == "roomLime13")
		{
			content = string.Empty;
			textAsset = roomLime13;
			map = string.Empty;
		}
		else if (location == "LimeDead1")
		{
			content = string.Empty;
			textAsset = LimeDead1;
			map = string.Empty;
		}
		else if (location == "roomSubway1")
		{
			content = string.Empty;
			textAsset = roomSubway1;
			map = "SubwayEntrance";
		}
		else if (location == "roomSubway2")
		{
			content = string.Empty;
			textAsset = roomSubway2;
			map = "SubwayEntrance";
		}
		else if (location == "roomSubway3")
		{
			content = string.Empty;
			textAsset = roomSubway3;
			map = "SubwayWagon";
		}
		else if (location == "roomSubway3B")
		{
			content = string.Empty;
			textAsset = roomSubway3B;
			map = "SubwayWagon";
		}
		else if (location == "roomSubway3C")
		{
			content = string.Empty;
			textAsset = roomSubway3C;
			map = "SubwayWagon";
		}
		else if (location == "roomSubway4")
		{
			content = string.Empty;
			textAsset = roomSubway4;
			// The loop at the end lists a door only where item.location equals the current
			// location. Pointing all three RoomSubway3 exits at "roomSubway3B" therefore makes
			// them appear in roomSubway3B and no longer in roomSubway3. roomSubway5 does the same.
			RoomSubway3_exit1.location = "roomSubway3B";
			RoomSubway3_exit2.location = "roomSubway3B";
			RoomSubway3_exit3.location = "roomSubway3B";
			map = "SubwayWagon";
		}
		else if (location == "roomSubway5")
		{
			content = string.Empty;
			textAsset = roomSubway5;
			RoomSubway3_exit1.location = "roomSubway3B";
			RoomSubway3_exit2.location = "roomSubway3B";
			RoomSubway3_exit3.location = "roomSubway3B";
			map = "SubwayWagon";
		}
		else if (location == "roomSubway6")
		{
			content = string.Empty;
			textAsset = roomSubway6;
			map = "SubwayEntrance";
		}
		else if (location == "roomEbisu1")
		{
			content = string.Empty;
			textAsset = roomEbisu1;
			map = "Ebisu";
		}
		else if (location == "roomEbisu1B")
		{
			content = string.Empty;
			textAsset = roomEbisu1B;
			map = "Ebisu";
		}
		else if (location == "roomEbisu2")
		{
			content = string.Empty;
			textAsset = roomEbisu2;
			// As with the subway, both RoomEbisu1 exits are moved so that they appear in
			// roomEbisu1B instead of roomEbisu1.
			RoomEbisu1_exit1.location = "roomEbisu1B";
			RoomEbisu1_exit2.location = "roomEbisu1B";
			map = "Ebisu";
		}
		else if (location == "roomEbisu3")
		{
			// This branch assigns textAsset before clearing content, unlike the others, which has
			// no effect on the result because nothing reads either value in between.
			textAsset = roomEbisu3;
			content = string.Empty;
			exits = null;
			log = string.Empty;
			InputLog = string.Empty;
			map = "HotelEntrance";
		}
		else if (location == "roomEbisu4")
		{
			content = string.Empty;
			textAsset = roomEbisu4;
			map = "HotelEntrance";
		}
		else if (location == "roomCapsule1")
		{
			content = string.Empty;
			textAsset = roomCapsule1;
			map = "HotelEntrance";
		}
		else if (location == "roomCapsuleSarah")
		{
			content = string.Empty;
			textAsset = roomCapsuleSarah;
			map = "Capsule";
		}
		else if (location == "roomCapsuleDog")
		{
			content = string.Empty;
			textAsset = roomCapsuleDog;
			map = "Capsule";
		}
		else if (location == "roomCapsuleLift")
		{
			content = string.Empty;
			textAsset = roomCapsuleLift;
			map = "HotelLift";
			// The opening text for the lift's west door depends on where the exit leads. If to is
			// "roomCapsuleLandingPad", it describes the waiting taxi; otherwise it describes the
			// capsule room.
			if (RoomCapsuleLift_exit1.to == "roomCapsuleLandingPad")
				RoomCapsuleLift_exit1.open = string.Empty + "The west stainless steel door opens and you see a landing pad with a taxi cab waiting. The second the driver catches a glimpse of you and Sarah he gets inside and starts the engine.";
			else
				RoomCapsuleLift_exit1.open = string.Empty + "The west stainless steel door interior is now open; you see a diminute room you will need to crawl into to be able to get inside. Doesn't look like the advertisign outside the hotel at all, but you're not surprised.";
		}
		else if (location == "roomCapsuleLandingPad")
		{
			content = string.Empty;
			textAsset = roomCapsuleLandingPad;
			// Arriving on the landing pad resets the lift exit's status to its closed text.
			RoomCapsuleLift_exit1.status = RoomCapsuleLift_exit1.closed;
			map = "HotelLanding";
		}
		else if (location == "roomTaxi")
		{
			content = string.Empty;
			textAsset = roomTaxi;
			map = "TaxiCab";
		}
		else if (location == "roomNeoSushi1")
		{
			content = string.Empty;
			textAsset = roomNeoSushi1;
			// The move counters are zeroed on entering roomNeoSushi1, and the same is done in
			// roomHack1 below.
			moveCount = 0;
			moveCountStart = 0;
			map = "BackAlley";
		}
		else if (location == "roomNeoSushi2")
		{
			content = string.Empty;
			textAsset = roomNeoSushi2;
			map = "Sewers";
		}
		else if (location == "roomNeoSushi2B")
		{
			content = string.Empty;
			textAsset = roomNeoSushi2B;
			map = "Sewers";
		}
		else if (location == "roomNeoSushi3")
		{
			content = string.Empty;
			textAsset = roomNeoSushi3;
			// Entering roomNeoSushi3 moves both RoomNeoSushi2 exits to roomNeoSushi2B, so those
			// doors are listed there from now on.
			RoomNeoSushi2_exit1.location = "roomNeoSushi2B";
			RoomNeoSushi2_exit2.location = "roomNeoSushi2B";
			map = "Sewers";
		}
		else if (location == "roomNeoSushi4")
		{
			content = string.Empty;
			textAsset = roomNeoSushi4;
			map = "Sewers";
		}
		else if (location == "roomNeoSushi5")
		{
			content = string.Empty;
			textAsset = roomNeoSushi5;
			map = "Sewers";
		}
		else if (location == "roomNeoSushi6")
		{
			content = string.Empty;
			textAsset = roomNeoSushi6;
			map = "Sewers";
		}
		else if (location == "roomNeoSushi7")
		{
			content = string.Empty;
			textAsset = roomNeoSushi7;
			map = "Sewers";
		}
		else if (location == "roomNeoSushi7B")
		{
			content = string.Empty;
			textAsset = roomNeoSushi7B;
			map = "Sewers";
		}
		else if (location == "roomNeoSushi8")
		{
			content = string.Empty;
			textAsset = roomNeoSushi8;
			map = "Sewers";
		}
		else if (location == "roomNeoSushi9")
		{
			content = string.Empty;
			textAsset = roomNeoSushi9;
			map = "Sewers";
		}
		else if (location == "roomNeoSushi10")
		{
			content = string.Empty;
			textAsset = roomNeoSushi10;
			map = "Sewers";
		}
		else if (location == "RoachesDead2")
		{
			content = string.Empty;
			textAsset = roachesDead2;
			map = "Sewers";
		}
		else if (location == "RoachesDead")
		{
			content = string.Empty;
			textAsset = roachesDead;
			map = "Sewers";
		}
		else if (location == "gutterDead")
		{
			content = string.Empty;
			textAsset = gutterDead;
			map = "Sewers";
		}
		else if (location == "sentryDie")
		{
			content = string.Empty;
			textAsset = sentryDie;
			map = "Sewers";
		}
		else if (location == "roomHack1")
		{
			content = string.Empty;
			textAsset = roomHack1;
			moveCount = 0;
			moveCountStart = 0;
			map = "Sewers";
		}
		else if (location == "roomHack2")
		{
			content = string.Empty;
			textAsset = roomHack2;
			map = "Sewers";
		}
		else if (location == "Pyramid")
		{
			content = string.Empty;
			textAsset = Pyramid;
			map = "Sewers";
		}
		else if (location == "roomTower1")
		{
			content = string.Empty;
			textAsset = roomTower1;
			map = "Tower";
		}
		else if (location == "roomTower2")
		{
			content = string.Empty;
			textAsset = roomTower2;
			exits = null;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tower";
		}
		else if (location == "roomTower3")
		{
			content = string.Empty;
			textAsset = roomTower3;
			exits = null;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tower";
		}
		else if (location == "roomTower4")
		{
			content = string.Empty;
			textAsset = roomTower4;
			exits = null;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tower";
		}
		else if (location == "roomTower5")
		{
			content = string.Empty;
			textAsset = roomTower5;
			exits = null;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tower";
		}
		else if (location == "roomTower6")
		{
			content = string.Empty;
			textAsset = roomTower6;
			exits = null;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tower";
		}
		else if (location == "roomTower7")
		{
			content = string.Empty;
			textAsset = roomTower7;
			exits = null;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tower";
		}
		else if (location == "roomTower7a")
		{
			content = string.Empty;
			textAsset = roomTower7a;
			exits = null;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tower";
		}
		else if (location == "roomTower8")
		{
			content = string.Empty;
			textAsset = roomTower8;
			exits = null;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tower";
		}
		else if (location == "roomTower9")
		{
			content = string.Empty;
			textAsset = roomTower9;
			exits = null;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tower";
		}
		else if (location == "roomTower10")
		{
			content = string.Empty;
			textAsset = roomTower10;
			exits = null;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tower";
		}
		else if (location == "roomTower11")
		{
			content = string.Empty;
			textAsset = roomTower11;
			exits = null;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tower";
		}
		else if (location == "roomTower12")
		{
			content = string.Empty;
			textAsset = roomTower12;
			exits = null;
			log = string.Empty;
			InputLog = string.Empty;
			map = "Tower";
		}
		else if (location == "roomTower13")
		{
			content = string.Empty;
			textAsset = roomTower13;
			// The final tower room puts the score line, out of 1250, and the "(M)ore" prompt into
			// exits in place of a null reset. Door statuses for roomTower13 are still appended to
			// it.
			exits = "[Your Score is " + Score + "/1250 ]\n\n[ Type \"(M)ore\" and Press Return ]";
			map = "Tower";
		}

		// Items are checked after the room branch has run and before the room text is appended to
		// content.
		checkItemsHere();
		// Adding the TextAsset to a string uses its string conversion, which in Unity returns the
		// asset's text.
		content = content + textAsset + "\n";
		// The door status of every door in AllMyDoors whose location equals the current room is
		// appended to exits in list order. In rooms that neither null nor set exits, the appended
		// text adds to whatever value exits already held before this call.
		foreach (MyDoor item in AllMyDoors)
		{
			if (item.location == location)
			{
				exits = (string)(exits + item.status);
			}
		}
		// The intro screens show only the room text, input and log, with no exits or prompt. The
		// two hack rooms print exits and brief directly before the ">" prompt, with no blank line
		// and no dialog.
		if (location == "intro" || location == "intro1" || location == "intro2" || location == "intro3")
			content = content + InputLog + "\n" + log;
		else if (location == "roomHack1" || location == "roomHack2")
			content = content + exits + brief + ">" + InputLog + "\n" + log;
		else if (dialog != string.Empty)
		{
			// With dialog present, a non-empty exits string is followed by a blank line before
			// brief and dialog. For example, exits "North door is open." produces that text, then
			// "\n\n", then brief and dialog, then a blank line and ">".
			if (exits != string.Empty)
				content = content + exits + "\n\n" + brief + dialog + "\n\n>" + InputLog + "\n" + log;
			else if (exits == string.Empty)
				content = content + exits + brief + dialog + "\n\n>" + InputLog + "\n" + log;
		}
		else
		{
			// A null exits also takes this first branch, because null is not equal to
			// string.Empty. Concatenating null adds nothing, so the screen starts with "\n\n"
			// followed by brief and ">".
			if (exits != string.Empty)
				content = content + exits + "\n\n" + brief + ">" + InputLog + "\n" + log;
			else if (exits == string.Empty)
				content = content + exits + brief + ">" + InputLog + "\n" + log;
		}
	}

	/// <summary>
	/// Unity calls OnDestroy when this object is destroyed, and StopAllCoroutines ends every
	/// coroutine started on this behaviour, including the MoveActions and Characters coroutines
	/// piled up by repeated CompareInput calls.
	/// </summary>
	public virtual void OnDestroy() { StopAllCoroutines(); }
}
