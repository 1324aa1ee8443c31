/*
 * Turns one command into game effects. ParseInput lower-cases input, clears the reply fields and
 * advances a move counter. It then runs a short if/else-if chain for the intro pages and a long
 * one for everything else; in the long chain only the first matching branch runs. Branches write
 * the reply into log, change location, flip flags on shared objects such as doors, items, Player
 * and Code, award one-time score and play sounds, some after coroutine waits. Branch order carries
 * the logic, with room cases ahead of the generic help near the end. Read, Turn, Kick, Drink,
 * Take, Put and ChangeItems then run on the resulting state.
 */
using UnityEngine;
using System.Collections;
using UnityScript.Lang;

public partial class TextAdventure : MonoBehaviour {
	
	/// <summary>
	/// As an IEnumerator, the body only advances when run as a coroutine. Each WaitForSeconds
	/// inside a branch pauses the whole parse, so the Read, Turn, Kick, Drink, Take, Put and
	/// ChangeItems calls at the end also wait until that branch finishes. Nothing is passed in or
	/// returned: the method works entirely on class fields such as input, location, log and exits.
	/// </summary>
	IEnumerator ParseInput(){
		// brief is reset every turn. In this method only the rub-eyes branch for roomLime10 to
		// roomLime12 writes to it, and it appends with +=, so the reset keeps one turn's hint from
		// carrying into the next.
		brief = string.Empty;
		// Every string literal the chains test input against is lower case, so lowering here is
		// what makes "Go North" and "go north" reach the same branch. The lift branch later
		// overwrites input with digits only, and the calls after the chain see that changed value.
		input = input.ToLower();
		// log is emptied so that appending branches (the inventory list, the camera toggles) start
		// from nothing, and a branch that matches without setting log leaves a blank reply. The
		// counter block that follows adds one to moveCount per command once moveCountStart is
		// above zero. Otherwise it arms the counter in roomA in two cases: Cop.Talk_Int[4] is 1
		// and plasmacutter, CreditCard and QRSTicket are all carried, or RoomA_exit1 is open
		// (isOpen 0). Arming only sets moveCountStart, so counting begins with the next command.
		log = string.Empty;
		//movecounter
		
		if (moveCountStart > 0)
			moveCount += 1 ; 
		
		else if(location == "roomA" && Cop.Talk_Int[4] == 1 && object.Equals(plasmacutter.location, Inventory.location) && object.Equals(CreditCard.location, Inventory.location) && object.Equals(QRSTicket.location, Inventory.location))
			moveCountStart = 1;
		
		else if(location == "roomA" && this.RoomA_exit1.isOpen == 0)
			moveCountStart = 1;
		
		// Refusals for input that nothing else recognises. The last two branches pick one with
		// Random.Range(0, deny.Length); the int overload excludes its upper bound, so indexes 0 to
		// 5 are all reachable and none overruns. This and the other message pools below are
		// rebuilt on every call, whichever branch ends up running.
		var deny = new string[]{	"Please be more specific.", 
									"Fix your sentence to be more coherent.",
									"Be more specific with your command.",
									"Try fixing your command to be more specific.",
									"Syntax error.",
									"Be more specific."
		};
		// Reply text for the [swipe right] gesture in QRS-CODE. The same branch draws the new
		// Code.status from q3status1, so the reply and the status are picked independently of each
		// other.
		var swipeRightMsgs = new string[]{	"You swipe the memory bank in front of you to the right.",
											"You just moved the memory bank tot he right.",
											"The memory bank moves to the right after you swipe it.",
											"The memory bank goes flying to the right after you swipe it with your hand.",
											"You swipe your hand across the air and the memory bank is throw against the infinite space in your synapse."
		};
		// Reply text for [swipe left]; that branch takes its Code.status from badq.
		var swipeLeftMsgs = new string[]{	"You move the memory bank to the left",
											"You swipe the memory bank to the left.",
											"The memory bank flies away to the left.",
											"The memory bank floats to the left.",
											"You move the memory bank far away to the left.",
											"With a single stroke of your hand, the memory bank goes flying ot the left.",
											"You just swiped a memory bank to the left.",
											"The memory bank goes flying to the left."
		};
		// Code.status lines after a left swipe. None of them depend on Code.works, so after
		// swiping only the [prism] branch describes where the banks stand.
		var badq = new string []{  "Shuffling the translucent memory banks to the left brigns new ones. Things go dark quickly and you cannot quite see where that came from."
			                     	,"You swipe the memory banks to the left at the same time the code duplicates itself everywhere and quickly delete its original. You cannot see where it went and things go dark and blurry around you once more."
			                     	,"While swiping the translucent memory banks you almost felt the code with the tip of your fingers; but it quickly dodges you and moves away. Things get dark and blurry before you can see where it hid."
			                     	,"This time the code sends empty duplicates everywhere on a desperate attempt to confuse you after you moved those memory banks to the left. Things go dark and blurry again. You cannot see much right now."
			                     	,"As you move the memory banks to the left to reveal new ones, you catch a glimpse of the code sparkling around, but things are blurry and difficult to distinguish."
			                     	,"The code becomes visible for a second and then blinks everywhere while you move those memory banks to the left. Things go dark and blurry before you can see where it went."
		};
		// Code.status lines after a right swipe, likewise independent of Code.works.
		var q3status1 = new string[]{	"After shuffling the memory banks to the right to reveal new ones you catch a quick glimpse of a spiral shape you cannot quite distinguish. Everything goes dark now.",
										"You move the memory banks to the right and reveal new ones behind them. Things get really dark and it is almost impossible to see anything.",
										"Moving the memory banks to the right brings a new set of memory banks, but before you can see anything else everything goes dark and blurry.",
										"The memory banks go flying to the right and new ones show up behind these, then everything goes dark and blurry.",
										"Memory banks go flying to the right through the infinite data flow while things get dark and blurry.",
										"You watch c-beams spread themselves across the information flow while the memory banks fly to the right, then everything goes dark."
		};
		// Shown by [enhance] on an unfolded bank whose Code.works is not 0. Every line reports
		// that there is no passcode; works 0 has its own fixed text in a separate branch.
		var q3status2 = new string[]{	"You travel forward and see the first time you ever saw cousin's Grant brand new Hovercar. He worked his ass for a full year to be able to afford that hovercar. There is no sign of the passcode here.",
										"You float inside the memory bank which contains memories a man walking down the street you saw on a rainy day. It almost costs him his life trying to catch that vertical tube. He fall down hard to the floor and you had to help him get on his feet. The passcode is not here.",
										"The memory becomes sharper as you float inside it. This one shows you sitting with Rachel in your old apartment. You are watching \"The last monarch butterfly on earth\" documentary with her. She is wearing a scarf around her neck and a pair of black jeans. You cannot see the passcode anywhere.",
										"The memory stretches itself around you. This time you see the arcade you took Rachel to when she had prosthetic legs. It was night time in NeoSushi and the sea of people seemed to blur against the dark and tall buildings at the horizon. The passcode is not inside this memory."
		};
		// Shown by [unfold] when Code.works is 1 to 4. Works 0 gets the fixed chrome-particles
		// line instead, so unfolding already reads differently for the target bank before any
		// enhance.
		var q3status3 = new string[]{	"Unfolding the memory bank reveals a memory of you and Eddie working on a smuggling deal together. At first glance, the passcode is not in here.",
										"You struggle with this memory bank until it unfolds open. Its a memory of you and Eddie beating some guy on the streets. The passcode doesn't seem to be here.",
										"This memory bank contains a very happy memory of Rachel and Eddie and you having a round of beers in a bar. If only they were still alive.... hell, you see no code in here.",
										"You try to open this memory but it is so sticky you have to really pull your left arm to make the gesture. Once its unfolded, you see a memory of you going to the moon colonies. The passcode is not in here.",
										"This memory bank is from when Rachel dump you after a lone shark amputated her legs as payback for Eddie's unpaid debts. No signs of the passcode in here.",
										"The memory bank unfolds to reveal Rachel crying in the hospital after her legs got amputated by a loneshark. There is no initial sign of the passcode in here.",
										"Unfolding this memory bank reveals a memory of Rachel trying on her new prosthetic legs after the loneshark chop them off due to some unpaid debts Eddie had with him. No passcode here."
		};
		
		//Intro
		
		if(location =="intro" && input == "more" ||  location =="intro" && input == "m"){
			// Intro pages advance only on the exact words "more" or "m". newRoom runs before
			// location changes, so whatever it does happens while location still names the page
			// being left.
			newRoom();
			location = "intro1";
			// exits is nulled for these text-only pages; the branch that enters roomA leaves exits
			// as it was.
			exits = null;
		}else if(location =="intro1" && input == "more" ||  location =="intro1" && input == "m"){
			newRoom();
			location = "intro2";
			exits = null;
		}else if(location =="intro2" && input == "more" ||  location =="intro2" && input == "m"){
			newRoom();
			location = "intro3";
			exits = null;
		}else if(location =="intro3" && input == "more" ||  location =="intro3" && input == "m"){
			newRoom();
			// A location change takes effect at once for the rest of this call, and the long chain
			// below still runs for the same "more".
			location = "roomA";
			// The player enters roomA already ducking, which matters in this very call. The long
			// chain then runs with location roomA and input "more" and matches none of the earlier
			// roomA cases. With isDucking at 0 it would reach the branch that kills a player
			// standing in roomA.
			Player.isDucking = 1;
			// Player.pos is kept in step with isDucking because some branches test pos instead,
			// such as the roomNeoSushi7B check against Player.standing and the roomC climb test.
			Player.pos = Player.ducking;
		}else if(location =="roomSuicide" && input == "more" ||  location =="roomSuicide" && input == "m"){
			// Unlike the intro pages, this page change keeps the current exits value.
			newRoom();
			location = "roomHell";
		}
		
		//END
		
		if(location =="roomTower2" && input == "more" ||  location =="roomTower2" && input == "m"){
			// A new if starts here, so this chain is evaluated even when an intro branch above
			// already matched. From here down, only the first branch whose test holds runs. Each
			// tower page advances one step per "more" or "m" and clears exits.
			newRoom();
			location = "roomTower3";
			exits = null;
		}else if(location =="roomTower3" && input == "more" ||  location =="roomTower3" && input == "m"){
			newRoom();
			location = "roomTower4";
			exits = null;
		}else if(location =="roomTower4" && input == "more" ||  location =="roomTower4" && input == "m"){
			newRoom();
			location = "roomTower5";
			exits = null;
		}else if(location =="roomTower5" && input == "more" ||  location =="roomTower5" && input == "m"){
			newRoom();
			location = "roomTower6";
			exits = null;
		}else if(location =="roomTower6" && input == "more" ||  location =="roomTower6" && input == "m"){
			newRoom();
			location = "roomTower7";
			exits = null;
		}else if(location =="roomTower7" && input == "more" ||  location =="roomTower7" && input == "m"){
			newRoom();
			location = "roomTower7a";
			exits = null;
		}else if(location =="roomTower7a" && input == "more" ||  location =="roomTower7a" && input == "m"){
			newRoom();
			location = "roomTower8";
			exits = null;
		}else if(location =="roomTower8" && input == "more" ||  location =="roomTower8" && input == "m"){
			newRoom();
			location = "roomTower9";
			exits = null;
		}else if(location =="roomTower9" && input == "more" ||  location =="roomTower9" && input == "m"){
			newRoom();
			location = "roomTower10";
			exits = null;
		}else if(location =="roomTower10" && input == "more" ||  location =="roomTower10" && input == "m"){
			newRoom();
			location = "roomTower11";
			exits = null;
		}else if(location =="roomTower11" && input == "more" ||  location =="roomTower11" && input == "m"){
			newRoom();
			location = "roomTower12";
			exits = null;
		}else if(location =="roomTower12" && input == "more" ||  location =="roomTower12" && input == "m"){
			newRoom();
			location = "roomTower13";
			exits = null;
		}else if(location =="roomTower13" && input == "more" ||  location =="roomTower13" && input == "m"){
			// The last tower page leaves location unchanged and plays the ending instead.
			// ChauAudio starts as its own coroutine, so it runs alongside the waits here. After
			// 2.2 s the fade object is enabled, and 3 s later scene S-Final-1 is loaded, about 5.2
			// s after the command.
			newRoom();
			exits = null;
			StartCoroutine(ChauAudio(4.1f, Chaucito.Out));
			// These waits suspend this ParseInput run, which delays the calls at the end of the
			// method as well.
			yield return new WaitForSeconds (2.2f);
			FadeScreenOut.SetActiveRecursively(true);
			yield return new WaitForSeconds (3);
			Application.LoadLevel("S-Final-1");
		}
		
		//Lime
		
		else if(location =="roomLime" && input =="more" ||  location =="roomLime" && input == "m"){
			// These page branches belong to the long chain, so one "more" moves exactly one page.
			newRoom();
			location = "roomLime1";
			exits = null;
		}else if(location =="roomLime1" && input =="more" ||  location =="roomLime1" && input == "m"){
			newRoom();
			location = "roomLime2";
			exits = null;
		}else if(location =="roomLime2" && input =="more" ||  location =="roomLime2" && input == "m"){
			newRoom();
			location = "roomLime3";
			exits = null;
		}else if(location =="roomLime3" && input =="more" ||  location =="roomLime3" && input == "m"){
			newRoom();
			location = "roomLime4";
			exits = null;
		}else if(location =="roomLime4" && input =="more" ||  location =="roomLime4" && input == "m"){
			newRoom();
			location = "roomLime5";
			exits = null;
		}else if(location =="roomLime5" && input =="more" ||  location =="roomLime5" && input == "m"){
			newRoom();
			location = "roomLime6";
			exits = null;
		}else if(location =="roomLime6" && input =="more" ||  location =="roomLime6" && input == "m"){
			newRoom();
			location = "roomLime7";
			exits = null;
		}else if(location =="roomLime7" && input =="more" ||  location =="roomLime7" && input == "m"){
			// roomLime8 has no page branch here. It is left through the c-gun shot branch further
			// down, which sets roomLime9, and "more" from roomLime9 then leads to roomLime10.
			newRoom();
			location = "roomLime8";
			exits = null;
		}else if(location =="roomLime9" && input =="more" ||  location =="roomLime9" && input == "m"){
			newRoom();
			location = "roomLime10";
			exits = null;
		}
		
		//phone 
		
		else if(location =="roomA_phone" && input =="call 911"){
			location = "roomA_phone_cop";
			// Volume is raised before PlayOneShot because a one-shot plays at the source's volume
			// multiplied by its scale argument.
			AudioSource_Misc4.volume = 1;
			AudioSource_Misc4.PlayOneShot(phoneOn);
			log = "\"- 911, Lieutenant Brax here, state your emergency Citizen.\"";
			// On connect, BackgroundMusic3 is emptied, stopped and reset to volume 1; each call
			// branch below repeats these three steps.
			AudioSource_BackgroundMusic3.clip = null;
			AudioSource_BackgroundMusic3.Stop();
			AudioSource_BackgroundMusic3.volume = 1;
		}else if(location =="roomA_phone_cop" && input =="exit"){
			// Hanging up returns to roomA_phone itself rather than to a saved location, since this
			// call can only start there.
			AudioSource_Misc4.PlayOneShot(phoneOff);
			AudioSource_BackgroundMusic3.clip = null;
			log = "[ Connection terminated ]\n";
			// newRoom runs while location still names the connected call; only then does location
			// return to the idle phone.
			newRoom();
			location = "roomA_phone";
		}else if(location =="roomE4_phone" && input =="call 911"){
			location = "roomE4_phone_cop";
			// Same flow as the roomA emergency call, but from the street phone and with a
			// different reply.
			log = "\"- 911 state your--what the... well well well... look what the cat brought home... we've been looking everywhere for you, chum.\"";
			AudioSource_BackgroundMusic3.clip = null;
			AudioSource_BackgroundMusic3.Stop();
			AudioSource_BackgroundMusic3.volume = 1;
			AudioSource_Misc4.PlayOneShot(phoneOn);
		}else if(location =="roomE4_phone_cop" && input =="exit"){
			log = "[ Connection terminated ]\n";
			AudioSource_BackgroundMusic3.clip = null;
			newRoom();
			location = "roomE4_phone";
			AudioSource_Misc4.PlayOneShot(phoneOff);
		}else if((location == "roomE4_phone" || location == "roomA_phone") && input == "call 101"){
			AudioSource_BackgroundMusic3.clip = null;
			AudioSource_BackgroundMusic3.Stop();
			AudioSource_BackgroundMusic3.volume = 1;
			temp_location = location;
			location = "roomPhone_101";
			log = "[ You are now connected ]";
			AudioSource_Misc4.PlayOneShot(phone_101);
			AudioSource_Misc4.PlayOneShot(phoneOn);
			// CompareInput runs after location and log are set, so it sees the call state rather
			// than the phone the call came from.
			CompareInput();
		}else if(location =="roomPhone_101" && input =="exit"){
			// Misc4 is stopped first to cut the recording started on connect. The hang-up tone is
			// played on the same source only after Stop, because Stop would also silence it.
			AudioSource_Misc4.Stop();
			AudioSource_BackgroundMusic3.clip = null;
			location = temp_location;
			newRoom();
			log = "[ Connection terminated ]\n";
			AudioSource_BackgroundMusic.Play();
			AudioSource_Misc4.PlayOneShot(phoneOff);
		}else if((location == "roomE4_phone" || location == "roomA_phone") && input == "call 5550-0134"){
			AudioSource_BackgroundMusic3.clip = null;
			AudioSource_BackgroundMusic3.Stop();
			AudioSource_BackgroundMusic3.volume = 1;
			// Saving temp_location before changing location is what lets the exit branch return to
			// the right phone.
			temp_location = location;
			location = "roomPhone_TecNoir";
			log = "[ You are now connected ]\n\n\"- Yeah, what is it?\", a dry voice croaks on the other side of the line.";
			// This call's audio becomes BackgroundMusic2's clip and is started with Play rather
			// than PlayOneShot, so the exit branch can end it with BackgroundMusic2.Stop.
			AudioSource_BackgroundMusic2.clip = phone_tecnoir;
			AudioSource_BackgroundMusic2.Play();
			AudioSource_Misc4.PlayOneShot(phoneOn);
		}else if(location =="roomPhone_TecNoir" && input =="exit"){
			AudioSource_BackgroundMusic2.Stop();
			AudioSource_BackgroundMusic3.clip = null;
			log = "[ Connection terminated ]\n";
			newRoom();
			// location returns to whichever phone placed the call, read back from temp_location.
			location = temp_location;
			AudioSource_Misc4.PlayOneShot(phoneOff);
		}else if((location == "roomE4_phone" || location == "roomA_phone") && input == "call 5550-0171"){
			AudioSource_BackgroundMusic3.clip = null;
			AudioSource_BackgroundMusic3.Stop();
			AudioSource_BackgroundMusic3.volume = 1;
			temp_location = location;
			location = "roomPhone_Cytaza";
			log = "[ You are now connected ]\n\n\"- This is Mateo Cytaza from CytazaBrothers. Thank you for your continued support and for being a loyal customer. Unfortunately, nor Bruno or I are at the office right now, otherwise, we would have picked up the phone, don't you think? good. You're smart. I like that. Listen, the message inbox appears to be full, so why you don't go ahead and bother someone else, uhm? Chao.\", says the recorded message.";
			// The recorded-message calls put their whole reply in log and stop BackgroundMusic;
			// their exit branches start it again.
			AudioSource_BackgroundMusic.Stop();
			AudioSource_Misc4.PlayOneShot(phoneOn);
		}else if(location =="roomPhone_Cytaza" && input =="exit"){
			log = "[ Connection terminated ]\n";
			AudioSource_BackgroundMusic3.clip = null;
			newRoom();
			location = temp_location;
			AudioSource_BackgroundMusic.Play();
			AudioSource_Misc4.PlayOneShot(phoneOff);
		}else if((location == "roomE4_phone" || location == "roomA_phone") && input == "call 5555-5555"){
			AudioSource_BackgroundMusic3.clip = null;
			AudioSource_BackgroundMusic3.Stop();
			AudioSource_BackgroundMusic3.volume = 1;
			temp_location = location;
			location = "roomPhone_Johann";
			log = "[ You are now connected ]\n\n\"- Naomi? i-is that you?... it's me baby, Johann, please tell me if that's you-- wait who the hell what'd you want?\", says the deep voice. You don't now why, but the sound of his voice through the connection makes you umcomfortable.";
			AudioSource_BackgroundMusic.Stop();
			AudioSource_Misc4.PlayOneShot(phoneOn);
		}else if(location =="roomPhone_Johann" && input =="exit"){
			log = "[ Connection terminated ]\n";
			AudioSource_BackgroundMusic3.clip = null;
			newRoom();
			location = temp_location;
			AudioSource_BackgroundMusic.Play();
			AudioSource_Misc4.PlayOneShot(phoneOff);
		}
		
		//Connection already in progress
		else if(location =="roomA_phone_cop" && input =="call 911"){
			log = "[ Error - Connection in progress ]\n";
		}else if(location =="roomE4_phone_cop" && input =="call 911"){
			log = "[ Error - Connection in progress ]\n";
		}else if(location =="roomPhone_Cytaza" && input =="call 5550-0171"){
			log = "[ Error - Connection in progress ]\n";
		}else if(location =="roomE4_phone_cop" && input =="call 5550-0134"){
			log = "[ Error - Connection in progress ]\n";
		}else if(location =="roomPhone_101" && input =="call 101"){
			log =  "[ Error - Connection in progress ] \n";
		}
		
		//Phone end
		
		//Windows
		else if(location == "roomA" && RoomA_exit2.isOpen !=0 && (input.Contains("window") && input.Contains("look") && input.Contains("through") || input.Contains("window") && input.Contains("peek") && input.Contains("through"))){
			log = "You peek through the window and see a red light flashing over the rooftop across the street. SharpShooters. You hold your breath and move back to the floor.";
			// Each pNPoints flag makes its award one-time; the same guard appears, with a
			// different flag and amount, for every score event in this method.
			if(p3Points == false){
				AddScore(40);
				p3Points = true;
			}
		}
		
		//Examining windows
		else if(location == "roomA" && RoomA_exit2.isOpen !=0 && (input.Contains("look") && input.Contains("window") || input.Contains("examine") && input.Contains("window"))){
			log = (string)RoomA_exit2.look;
		}
		//Examine
		else if((location == "roomA" || location == "roomA_cops") && (input.Contains("look") && input.Contains("qrs") || input.Contains("examine") && input.Contains("qrs"))){
			// roomA_cops shares roomA's fixed-object replies for the QRS, the table, the closet,
			// the boxes, the highway and the floor.
			log = "A very old QRS-CODE browser. Eddie gave you this crap in case you get a passcode stuck in your head someday. Looks like this is it.";
		}
		//Take the QRS 
		else if((location == "roomA" || location == "roomA_cops") && (input.Contains("take") && input.Contains("qrs") || input.Contains("grab") && input.Contains("qrs") || input.Contains("pick") && input.Contains("qrs"))){
			// Taking the QRS is refused with a fixed reply; no item state changes.
			log = "It comes integrated to the briefcase and you are NOT walking around with that big thing tonight.";
		}
		
		//Room A
		
		//Windows
		else if(location == "roomA" && (input.Contains("kick") && input.Contains("window") ||  input.Contains("punch") && input.Contains("window") ||  input.Contains("attack")  && input.Contains("window"))){
			// Violence toward the window is refused before the generic attack help near the end
			// can answer.
			log = "You don't want to call that much attention on you right now.";
		}
		
		//Tables
		else if((location == "roomA" || location == "roomA_cops") && input.Contains("table")){
			// Any roomA input containing "table" lands here whatever the verb, so later roomA
			// branches cannot react to a table.
			log = "The coffee table doesn't has any use for you.";
		}
		
		//Closet
		else if((location == "roomA" || location == "roomA_cops") && input.Contains("closet")){
			log = "There is nothing but usless junk in the closet.";
		}
		
		//Boxes
		else if((location == "roomA" || location == "roomA_cops") && (input.Contains("box") || input.Contains("prosthetics"))){
			// Substring test: any roomA input containing "box", such as one naming the matchbox,
			// ends here before the matchbox branches further down can see it.
			log = "Nothing you can use right now, these are all used (and broken) body parts.";
		}
		
		//Highways
		else if((location == "roomA" || location == "roomA_cops") && input.Contains("hoovercars")){
			// Only the exact spelling "hoovercars" matches.
			log = "A congestionated highway exit is near the apartment and the hoovercars fly by it every couple of seconds.";
		}
		
		//Floors
		else if((location == "roomA" || location == "roomA_cops") && input.Contains("floor")){
			log = "Funny what a group of mercenaries after you can make: you've never noticed the floor until today.";
		}
		
		//QRS-CODE input hints
		else if(location == "QRS-CODE" && input.Contains("(")){
			// In QRS-CODE, gestures are bracketed commands such as "[swipe left]"; any "(" gets
			// this hint instead.
			log = "The QRS only understands proper hand movements (try using brackets instead, those are parentheses)";
		}else if(location == "QRS-CODE" && (input.Contains("advance") || input.Contains("stop"))){
			// "advance" or "stop" anywhere in a QRS-CODE input gets this fixed refusal.
			log = "Not available in your QRS-CODE version.";
		}
		
		//Streets
		else if((location == "roomE1" || location == "roomE1B" || location == "roomE2" || location == "roomE3" || location == "roomE4" ||location == "roomE5" ||location =="roomE6" ||location =="roomE7" ||location == "roomE8" ||location == "roomE9") && (input.Contains("look") || input.Contains("examine")) && (input.Contains("blimp") || input.Contains("clemen"))){
			// Each look at the blimp in a street room picks one of five advert lines at random.
			var curbliblie2 = new string [] {	"It crosses NeoSushi sky currently advertisigg Manzanilla pills to aliviate stomach pains."
										,"It crosses NeoSushi sky currently advertising Boldo tea to improve digestion after meals." 
										,"It crosses NeoSushi sky currently advertising \"Yerba Mate\" soda for the entire family."
										,"It crosses NeoSushi sky currently advertising cold Ginger tea for the hot summer."
										,"It crosses NeoSushi sky currently advertising Poleo tea for upset stomaches."
			};
			// The int overload of Random.Range excludes its upper bound, so every entry can be
			// chosen and none overruns.
			log = curbliblie2[Random.Range(0,curbliblie2.Length)];
		}
		
		else if((location == "roomD1" || location == "roomD2" || location == "roomD3" || location == "roomD4" || location == "roomD5" || location == "roomE1" || location == "roomE1B" || location == "roomE2" || location == "roomE3" || location == "roomE4" ||location == "roomE5" ||location =="roomE6" ||location =="roomE7" ||location == "roomE8" ||location == "roomE9") && (input.Contains("look") || input.Contains("examine")) && (input.Contains("moon") || input.Contains("cracked"))){
			// The moon reply is shared by the rooftop rooms roomD1 to roomD5 and the street rooms.
			log = "It used to be in one piece until the asteroid took it from earth's orbit.";
		}
		
		else if((location == "roomF1" || location == "roomF2" || location == "roomF3" || location == "roomF4" || location =="roomF5") && (input.Contains("look") || input.Contains("examine")) && (input.Contains("yinguenyas") || input.Contains("smoke"))){
			log = "The yellow smoke is illegal in all Japan. Looks like not in here.";
		}
		
		else if(location == "roomF3" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("people") || input.Contains("crowd"))){
			log = "Their dance seems sloppy to you, but that's what kids dance nowadays.";
		}
		
		else if((location == "roomF1" || location == "roomF2" || location == "roomF3" || location == "roomF4" || location == "roomF5") && (input.Contains("look") || input.Contains("examine")) && (input.Contains("yakuza") || input.Contains("gangsters") || input.Contains("thugs"))){
			log = "They are the lords of half NeoSuhi, someplaces even above corporations.";
		}
		
		else if((location == "roomF1" || location == "roomF2" || location == "roomF3") && (input.Contains("look") || input.Contains("examine")) && (input.Contains("women") || input.Contains("geikos") || input.Contains("platform") || input.Contains("maiko") || input.Contains("maikos") ||input.Contains("kabuki"))){
			log = "Exhausted eyes from putting on fake smiles show behind the heavy makeup most women in here wear.";
		}
		
		else if(location == "roomF3" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("samurai") || input.Contains("warrior") || input.Contains("tokugawa") || input.Contains("dragon"))){
			log = "A symbol of a forgotten tradition. The dance of the Last Samurai Shogun.";
		}
		//multi-card
		else if(location == "roomF1" && input.Contains("multi-card") && (input.Contains("scanners") || input.Contains("scanner")) && CreditCard.Credits < 4){
			log = "The scanner blinks red. It costs four credits and your multi-card doesn't have them.";
		}
		else if(location == "roomF1" && input.Contains("multi-card") && (input.Contains("scanners") || input.Contains("scanner"))){
			// Credits are deducted first; the sprite, the item animation and the payment sound
			// follow in the same frame.
			CreditCard.Credits = CreditCard.Credits - 4;
			this.MultiCard_Sprite.PlayAnim("pay");
			MultiCard_Item.animation.Play("MultiCardUse");
			AudioSource_Misc3.PlayOneShot(multicard,3);
			log = "For two seconds, everyone's eyes are on the fascinating girl's naked body, and you're now 4 credits closer to poverty.";
		}
		
		//Examine
		else if(location == "roomF1" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("scanners") || input.Contains("scanner"))){
			// Look or examine on the scanner reaches this branch only when the input does not also
			// name the multi-card, which the two branches above take first.
			log = "The men drinking at the bar use it to see these girls naked for two seconds. It costs four credits.";
		}

		else if(location == "roomF1" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("bartender") || input.Contains("small man") || input.Contains("melt") || input.Contains("melted") || input.Contains("face"))){
			log = "He looks pissed of seeing you here with his one good eye.";
		}
		
		else if((location == "roomF1" || location == "roomF2" || location == "roomF3" || location == "roomF4" || location == "roomF5") && (input.Contains("look") || input.Contains("examine")) && (input.Contains("drinks") || input.Contains("glass"))){
			log = "The stuff they drink comes from Shangai. Expensive even for corporate employees.";
		}
		
		//room 2
		
		else if(location == "roomF2" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("summo") || input.Contains("fight") || input.Contains("green smoke"))){
			log = "The local champion is killing the other guy. Literally.";
		}
		
		else if(location == "roomF2" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("gold temper-foam") || input.Contains("temper-foam"))){
			log = "Visco-elastic sits with memory that keep the shape of your bum and makes everything cozy.";
		}
		
		//room 4
		
		else if(location == "roomF4" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("wakagashira") || input.Contains("elite"))){
			log = "They look calm. Like they always do. Hard trained killers without mercy and a stric code of honor.";
		}
		
		else if(location == "roomF4" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("missing fingers") || input.Contains("swords") || input.Contains("bamboo"))){
			log = "A token of the life most of them have chosen. Symbolism is important for Yakuza.";
		}
		
		//room 5
		else if(location == "roomF5" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("table") || input.Contains("tables") || input.Contains("vip") || input.Contains("bosses"))){
			log = "The place is dark compared with the rest of the club. You can barely see the tables.";
		}
		
		else if(location == "roomF5" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("bodyguard") || input.Contains("bodyguards"))){
			log = "Two per Yakuza boss, that's the rule. They watch every move you make, and read it like a book. A book they've read a million times.";
		}
		
		//Lime 
		
		else if(location == "roomLime8" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("bypassed") || input.Contains("by-passed") || input.Contains("bypasser") || input.Contains("by-passed") || input.Contains("matt"))){
			// Looks in roomLime8 cover the by-passer, the body and the figures behind; they need
			// "look" or "examine", so they never collide with the shooting branch below.
			log = "The by-passer keeps twitching like if his head was about to pop from his shoulders, but the Retrievers are too confused to pick the signals. He wants you dead.";
		}
		
		else if(location == "roomLime8" && (input.Contains("look") || input.Contains("examine")) && input.Contains("lime")){
			log = "He's throat has been slit from ear to ear, an horrirific end for the french bastard. Nobody can say he never had it coming.";
		}
			
		else if(location == "roomLime8" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("retrievers") || input.Contains("behind"))){
			log = "They are confused about the by-passed man's orders, now is your chance!";
		}
			
		else if(location == "roomF5" && (input.Contains("look") || input.Contains("examine")) && input.Contains("lime")){
			// In roomF5, any look or examine mentioning "lime" is answered here, ahead of the
			// later roomF5 branches about him.
			log = "He seems to be alone, waiting for you to arrive, although not very amused by the way he's laying against the seat.";
		}
		
		else if(location == "roomF5" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("plexiglass") || input.Contains("glass"))){
			log = "You can see the whole dancefloor through the one way bullet-proof plexiglass.";
		}
		
		//Neosushi
		
		else if(location == "roomNeoSushi1" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("restaurant") || input.Contains("chinesse"))){
			// Examine replies for the remaining rooms follow the same pattern: location, then a
			// look verb, then one of a few object words.
			log = "A common spot for corporate employees to hang around. Food is terrible.";
		}
		
		//Taxi
		
		else if(location == "roomTaxi" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("outside") || input.Contains("window"))){
			log= "The cracked moon rises high in the gray skyline.";
		}
		
		//Sub
		
		else if(location == "roomSubway1" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("scanner") || input.Contains("full body") || input.Contains("blindex"))){
			// Only roomSubway1 answers about the scanner with this text; roomSubway2 has its own
			// scanner reply further down.
			log = "You can hear the security guards on the other side laughing at the people who come through the scanner.";
		}
		
		else if((location == "roomSubway3" || location == "roomSubway3B" || location == "roomSubway3C") && (input.Contains("look") || input.Contains("examine")) && (input.Contains("tv") || input.Contains("advertisign") || input.Contains("television"))){
			log = "\"- Come and work at the Martian Colonies, be part of the future at the off world martian station. The chance to help the planet, is at your hands.\", and it keeps going and going...";
		}
		
		else if((location == "roomSubway3" || location == "roomSubway3B" || location == "roomSubway3C" || location == "roomSubway4" || location == "roomSubway5") && (input.Contains("look") || input.Contains("examine")) && (input.Contains("people") || input.Contains("persons") || input.Contains("passengers"))){
			log = "You turn around and look at everyone's eyes to make sure you're safe. You see nothing out of the ordinary. Tourists and locals trying to catch a spot.";
		}
		
		else if((location == "roomSubway3" || location == "roomSubway3B" || location == "roomSubway3C" || location == "roomSubway4" || location == "roomSubway5") && (input.Contains("sit down") || input.Contains("sit"))){
			// "sit" anywhere in the input during the subway ride gets this refusal.
			log = "There isn't a single spot free!";
		}
		
		//Tubes
		
		else if(location == "roomSubway2" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("wagon") || input.Contains("subway"))){
			log = "The public tubes go through the whole city (and beneath). Hundreds of people use them everyday.";
		}
		
		else if(location  == "roomB"){
			dead = true;
			Die("roomA_door");
		}
		
		else if(location == "roomNeoSushi5" && input.Contains("climb down") && this.RoomNeoSushi5_exit2.isOpen == 0){
			dead = true;
			Die("gutterDead");
		}
		
		else if(location == "roomA" && roomA_lights == 0 && (input == "turn light on" ||  input == "turn lights on")){
			// The lights take two tries. The first "turn light(s) on" only warns and sets
			// roomA_lights to 1; the branch below kills on the second.
			log = "You think it twice -- Retrievers may be outside scanning the area. Although, you can't see much from your apartment and there might be something else in here.";
			roomA_lights = 1;
		}
		
		else if(location == "roomA" && roomA_lights == 1 && (input == "turn light on" ||  input == "turn lights on")){
			dead = true;
			Die("roomA_lights");
		}
		
		else if(location == "roomA" && (input == "turn light off" ||  input == "turn lights off")){
			// Turning the lights off never changes state; it only replies.
			log = "For a moment you think about saying the voice command, but then you remember that nightvision upgraded you had ended at the pawn shop months ago.";
		}
		
		else if(location == "roomA" && Player.isDucking == 0){
			dead = true;
			Die("roomA_standup");
		}
		
		else if(location == "roomA" && (input =="throw the briefcase" || input == "eat the briefcase" || input == "kill the briefcase" ||  input == "swallow the briefcase" ||   input == "fuck the briefcase" || input == "lick the briefcase" || input =="punch the briefcase"  ||   input =="kick the briefcase"  || input =="smell the briefcase" || input == "sit on the briefcase" || input == "shake the briefcase" || input == "move the briefcase" || 
				input =="throw briefcase" || input == "eat briefcase" || input == "kill briefcase" ||  input == "swallow briefcase" ||   input == "fuck briefcase" || input == "lick briefcase" || input =="punch briefcase"  ||   input =="kick briefcase"  || input =="smell briefcase" || input == "sit on briefcase" || input == "shake briefcase" || input == "move briefcase")){
			log = "You cannot do that with the briefcase.";
		}
		
		//Keycard
		else if(object.Equals(Keycard.location, Inventory.location) && Keycard.works == 1 && input.Contains("unlock") && input.Contains("briefcase") && input.Contains("keycard")){
			log = (string)Keycard.worksDesc;
	
		}else if(object.Equals(Keycard.location, Inventory.location) && (input.Contains("dry") || input.Contains("blow") || input.Contains("shake") || input.Contains("wipe")) && input.Contains("keycard") && Keycard.works == 1){//drying the keycard
			// works is cleared before any of the waits below.
			Keycard.works = 0;
			log = "The blue keycard smells like cheap scotch and the magnetic strip appears to be about to fall off, but it is now dry.";
			if(p4Points == false){
				AddScore(40);
				p4Points = true;
			}
			// The first wait delays the wipe animation by 0.4 s. The second lasts the default
			// animation clip's length minus 0.4, so the sprite switches exactly one clip length
			// after the command. With a 1.2 s clip, the wipe starts at 0.4 s, the sprite changes
			// at 1.2 s and the wipe ends at 1.6 s.
			yield return new WaitForSeconds(0.4f);
			BlueKeycard_Item.animation.Play("BlueKeycardWipe");
			AudioSource_Misc2.PlayOneShot(BlueKeycardAudio,1);
			yield return new WaitForSeconds(BlueKeycard_Item.animation.clip.length -0.4f);
			BlueKeycard_Sprite.PlayAnim("dry");
			// BlueKeycard_Sprite_State records that the sprite now shows the dry card.
			BlueKeycard_Sprite_State = 1;
		}else if(object.Equals(Keycard.location, Inventory.location) && (input.Contains("dry") || input.Contains("blow") || input.Contains("shake") || input.Contains("wipe")) && input.Contains("keycard") && Keycard.works == 0){
			// Drying twice only replies; works stays 0.
			log = "The blue keycard is already dry.";
		}
		
		//Unwire if in your Room on your laptop (QRSCODE variable)
		else if(location == "roomA" && qrscode == 0 && Player.isWired == 0 && Briefcase.isOpen == 0 && location == "roomA" && (input.Contains("unconnect") || input.Contains("disconnect") || input.Contains("unwire") || input.Contains("unplug"))){
			audio.Stop();
			log = ".";
			Player.isWired = 0;
			log = "You are already disconnected from the QRS-CODE.";
			AudioSource_BackgroundMusic.Stop();
			AudioSource_BackgroundMusic.clip = Hideout;
			AudioSource_BackgroundMusic.Play();
			// Even in this already-unwired case, the briefcase is made openable again and the
			// background music switches back to Hideout.
			Briefcase.openable = true;//briefcase can be opened again.
		}
		
		//Unwire if in your Room on your laptop
		else if(location == "roomA" && qrscode == 1 && Player.isWired == 0 && Briefcase.isOpen == 0 && location == "roomA" && (input.Contains("unwire") || input.Contains("unplug") || input.Contains("disconnect"))){	
			// After the hard copy, an unwired disconnect only stops the default audio source and
			// replies.
			audio.Stop();
			log = "You are already disconnected from the QRS-CODE.";
		}
		
		//Unwire if in your Room laptop off / vr on
		else if(location == "roomA" && qrscode == 1 && Player.isWired == 1 && Briefcase.isOpen == 0 && location == "roomA" && (input.Contains("disconnect") || input.Contains("unplug") || input.Contains("unwire"))){
			// Unplugging while wired clears isWired, swaps the music to Hideout and reopens the
			// briefcase. The qrscode 0 case below does the same with a shorter reply.
			Player.isWired = 0;
			audio.Stop();
			AudioSource_BackgroundMusic.Stop();
			AudioSource_BackgroundMusic.clip = Hideout;
			AudioSource_BackgroundMusic.Play();
			log = "You disconnected yourself from the QRS-Code. A metal taste remains in your mouth and you're pretty sure you can smell burnt skin.";
			Briefcase.openable = true;//briefcase can be opened again.
		}
		
		//Unwire if in your Room on your laptop (QRSCODE variable) but wired
		else if(location == "roomA" && qrscode == 0 && Player.isWired == 1 && Briefcase.isOpen == 0 && location == "roomA" && (input.Contains("unwire") || input.Contains("disconnect") || input.Contains("unplug"))){
			Player.isWired = 0;
			audio.Stop();
			AudioSource_BackgroundMusic.Stop();
			AudioSource_BackgroundMusic.clip = Hideout;
			AudioSource_BackgroundMusic.Play();
			log = "You disconnected yourself from the QRS-Code.";
			Briefcase.openable = true;//briefcase can be opened again.
		}
		
		//wire if in your Room on your laptop (qrscode == 0 && wired == 0)
		else if(location == "roomA" && qrscode == 0 && Player.isWired == 0 && Briefcase.isOpen == 0 && location == "roomA" && (input.Contains("connect") || input.Contains("wire") || input.Contains("plug")) && input.Contains("qrs")){
			log = "You connect the QRS-CODE spiral cable to your right bicep jack and the red button stops flickering for a moment. The tiny led lights across your arm begin to glow in the dark. The red button flickers again -- faster this time.";
			Player.isWired = 1;
			audio.clip = qrsWelcomeSound;
			audio.Play();
			Briefcase.openable = false; 
			if( p5Points == false){
				AddScore(40);
				p5Points = true;
			}
		}
		
		//Fail to wire on your room but laptop off
		else if(location == "roomA" && qrscode == 1 && Player.isWired == 0 && Briefcase.isOpen == 0 && (input.Contains("wire") || input.Contains("connect") || input.Contains("plug"))){
			log = "Your fingers begin to shake uncontrollable while you reach for the QRS-Code plug, so you change your mind.";
		}
		
		//Fail to wire if already wired
		else if(location == "roomA" && (qrscode == 0 || qrscode == 1) && Player.isWired == 1 && Briefcase.isOpen == 0 && location == "roomA" && (input.Contains("connect") || input.Contains("wire") || input.Contains("plug"))){
			log = "You are already wired to the QRS-Code.";
		}
		
		//Start the system if wired
		else if(location == "roomA" && qrscode == 0 && Player.isWired == 1 && Briefcase.isOpen == 0 && location == "roomA" && (input == "push red button" || input == "push red flickering button" || input == "press red flickering button" || input == "press red button" || input == "press button" ||  input == "push button" ||  input == "turn qrs-code on" || input == "turn on qrs-code")){
			log = "[ CONNECTION INITIALIZED ]";
			location = "QRS-CODE";
			exits = string.Empty;
			StartCoroutine(MatrixSound());
			if( p6Points == false){
				AddScore(50);
				p6Points = true;
			}
		}
		
		//Fail to start the system if not wired
		else if(location == "roomA" && qrscode == 0 && Player.isWired == 0 && Briefcase.isOpen == 0 && location == "roomA" && (input == "push red button" || input == "push red flickering button" || input == "press red flickering button" || input == "press red button" || input == "press button" ||  input == "push button" ||  input == "turn qrs-code on" || input == "turn on qrs-code")){
			log = "You press the button but nothing happens. Maybe you need to plug yourself in the QRS-CODE first.";
		}
		
		//Fail to do anything with your wires
		else if(location == "roomA" && (qrscode == 1 || qrscode == 0) && Player.isWired == 1 && Briefcase.isOpen == 0 && location == "roomA" && (input == "push red button" || input == "push red flickering button" || input == "press red flickering button" || input == "press red button" || input == "press button" ||  input == "push button" ||  input == "turn qrs-code on" || input == "turn on qrs-code")){
			log = "You push the red button but nothing appears to happens. The battery is busted and won't work again.";
		}
		
		//Fail to disconnect while on the QRS-Code
		else if(location == "QRS-CODE" && (input.Contains("disconnect") || input.Contains("exit") || input.Contains("unplug") || input.Contains("unwire"))){
			log = "You better try to find the passcode Lime's client stored in here before!";
		}
		//QRS
		else if(location == "QRS-CODE" && input == "[prism]" && Code.openable == false){
			if(Code.works == 1)
				Code.status = "A memory bank to your left glows in a purple glare while the one at your right emits birght orange particles which travel across the infinite space.";
			else if(Code.works == 2)
				Code.status = "You see one of your memory banks glowing faster and faster at the left with a bright yellow color, and a spiral of rainbow-like particles moving to your right, behind a bunch of memory banks.";
			else if(Code.works == 3)
				Code.status = "Bright orange code glows around a memory bank to your left, almost like bouncing in the dark. A reddish spark spins across the empty space to the right, where another memory bank is located.";
			else if(Code.works == 4)
				Code.status = "Something moves leaving a trail of partciles to your right while a bright pink color shakes near your left, making a hell of a mess around the other memory banks.";
			else if(Code.works == 0)
				Code.status = "A memory bank to your right becomes intensily bright with sparking chrome-like particles. The one on your left glows in a yellowish pulsating motion.";
			// The prism sound and reply are the same for every works value; only Code.status
			// differs.
			audio.PlayOneShot(qrsPrism,1);
			log = "You scan the area around you sending a pulse through the infinite space. The wave that flows from your hands melts through every single memory in your synapse and bounces back.";
		}
		
		else if(location == "QRS-CODE" && input == "[prism]" && Code.openable == true){
			log = "You can't do that while holding a memory bank. Swipe it off first.";
		}
		
		//swipe
		else if(location == "QRS-CODE" && input == "[swipe left]"){
			// A swipe drops any held bank. It clears openable, makes both sides grabbable again,
			// closes the bank (isOpen 1) and resets the zoom. Code.works then moves along a fixed
			// permutation.
			audio.PlayOneShot(qrsSwipeLeft, 0.4f);
			Code.status = badq[Random.Range(0,badq.Length)];
			log = swipeLeftMsgs[Random.Range(0,swipeLeftMsgs.Length)];
			Code.openable = false;
			QRSleft = true;
			QRSright = true;
			Code.isOpen = 1;
			Code.worksDesc = "zoomedOut";
			// Left-swipe map: 0→1, 1→2, 2→4, 4→3, 3→0. This is one cycle of five, so five left
			// swipes return to the start, and from 3 a single left swipe reaches the target value
			// 0.
			if(Code.works == 1){
				Code.works = 2;
			} else if(Code.works  == 2){
				Code.works = 4;
			} else if(Code.works  == 3){
				Code.works = 0;
			} else if(Code.works  == 4){
				Code.works = 3;
			} else if(Code.works  == 0){
				Code.works = 1;
			}
		}
		
		else if(location == "QRS-CODE" && input == "[swipe right]"){
			// Same reset as the left swipe, with its own status pool and a different permutation.
			audio.PlayOneShot(qrsSwipeRight, 0.4f);
			Code.status = q3status1[Random.Range(0,q3status1.Length)];
			log = swipeRightMsgs[Random.Range(0,swipeRightMsgs.Length)];
			Code.openable = false;
			QRSleft = true;
			QRSright = true;
			Code.isOpen = 1;
			Code.worksDesc = "zoomedOut";
			// Right-swipe map: 0→1, 1→3, 3→4, 4→2, 2→0, again a single five-step cycle. From the
			// value 1 that the hard copy resets to, "[swipe right]" gives 3 and "[swipe left]"
			// then gives 0.
			if(Code.works == 1){
				Code.works = 3;
			} else if(Code.works  == 2){
				Code.works = 0;
			} else if(Code.works  == 3){
				Code.works = 4;
			} else if(Code.works  == 4){
				Code.works = 2;
			} else if(Code.works  == 0){
				Code.works = 1;
			}
		}
		
		//grab left
		else if(location == "QRS-CODE" && input == "[grab left]" && QRSleft == true){
			// Grabbing left marks the left side used and the right side available, so the next
			// grab must be a right one; a swipe makes both available again.
			audio.PlayOneShot(qrsGrabLeft, 1);//play a sound while grabbing;
			QRSleft = false;
			QRSright = true;
			log = "You grab it and hold it in front of you.";
			Code.openable = true;
			Code.isOpen = 1;
			Code.worksDesc = "zoomedOut";
			// Grab-left map: 1→4, 2→3, 3→1, 4→2, 0→1. It is not one-to-one (0 and 3 both go to 1),
			// and it moves the target value 0 away, so holding the target needs a right grab.
			if(Code.works == 1){
				Code.works = 4;
			} else if(Code.works  == 2){
				Code.works = 3;
			} else if(Code.works  == 3){
				Code.works = 1;
			} else if(Code.works  == 4){
				Code.works = 2;
			} else if(Code.works  == 0){
				Code.works = 1;
			}
		}
		
		//grab right
		else if(location == "QRS-CODE" && input == "[grab right]" && QRSright == true){
			// A right grab mirrors the left one: right side used, left side available.
			audio.PlayOneShot(qrsGrabRight, 1);//play a sound while grabbing;
			QRSleft = true;
			QRSright = false;
			log = "You grab it and hold it in front of you.";
			Code.openable = true;
			Code.isOpen = 1;
			Code.worksDesc = "zoomedOut";
			// Grab-right map: 1→3, 2→1, 3→2, while 4 and 0 stay put. Continuing the worked case,
			// works 0 after the two swipes stays 0 through "[grab right]". "[unfold]", "[enhance]"
			// and "[give me a hard copy]" then complete the session.
			if(Code.works == 1){
				Code.works = 3;
			} else if(Code.works  == 2){
				Code.works = 1;
			} else if(Code.works  == 3){
				Code.works = 2;
			} else if(Code.works  == 4){
				Code.works = 4;
			} else if(Code.works  == 0){
				Code.works = 0;
			}
		}
		
		//QRS ERROR SYSTEM
		else if(location == "QRS-CODE" && (input == "[grab left]" || input == "[grab right]") && (!QRSleft || !QRSright)){
			log = "There is no more memory banks over there.";
		}

		//unfold
		else if(location == "QRS-CODE" && input == "[unfold]" && Code.openable == true && Code.isOpen == 1){
			audio.PlayOneShot(qrsUnfold, 1);
			log = "You unfold the memory bank.";
			Code.isOpen = 0;
			// Banks with works 1 to 4 draw from q3status3; the works 0 bank gets its own fixed
			// line.
			if(Code.works == 1 || Code.works == 2 || Code.works == 3 || Code.works == 4) {
				Code.status = q3status3[Random.Range(0,q3status3.Length)];
			} else if(Code.works == 0){
				Code.status = "You unfold the memory bank and chrome-like particles spark everywhere before your eyes.";
			}
		}else if (location == "QRS-CODE" && input == "[unfold]"){
			//fail msgs
			if(Code.openable == false){
				log = "To unfold, first grab a memory bank.";
			}else if(Code.openable == true){
				log = "You already unfoled this memory bank.";
			}
		}
		
		//enhance
		else if(location == "QRS-CODE" && input == "[enhance]" && Code.openable == true && (!QRSleft || !QRSright) && Code.isOpen == 0 && Code.works != 0){
			log = "You travel towards the memory bank to have a better look.";
			// worksDesc "zoomed" allows one enhance per held bank; a swipe or grab sets it back to
			// "zoomedOut".
			if(!object.Equals(Code.worksDesc, "zoomed")){
				audio.PlayOneShot(qrsEnhance, 1);
				Code.status = q3status2[Random.Range(0,q3status2.Length)];
				Code.worksDesc = "zoomed";
			}else if(object.Equals(Code.worksDesc, "zoomed")){
				log = "You can't enhance this memory bank anymore.";
			}
		}
		//enhance the chrome memory bank
		else if(location == "QRS-CODE" && input == "[enhance]" && Code.openable == true && (!QRSleft || !QRSright) && Code.isOpen == 0 && Code.works == 0){
			log = "You travel towards the memory bank to have a better look.";
			if(!object.Equals(Code.worksDesc, "zoomed")){
				audio.PlayOneShot(qrsEnhance, 1);
				Code.status = "You smile while seeing the code Lime's client put in here. It is cornered in a dull memory about you brushing your teeth with Rachel besides you. The bright ball of polygons sparkle with fear trying to find a way out.";
				Code.worksDesc = "zoomed";
				if( p7Points == false){
					AddScore(140);
					p7Points = true;
				}
			}else if(object.Equals(Code.worksDesc, "zoomed")){
				log = "You can't enhance this memory bank anymore.";
			}
		}else if(location == "QRS-CODE" && input == "[enhance]"){
			if(Code.isOpen == 1 && Code.openable == false){
				log = "You need to grab and unfold a memory bank before you can enhance it.";
			}else if(Code.isOpen == 1 && Code.openable == true){
				log = "First open the memory bank";	
			}
		}
		
		//give
		else if(location == "QRS-CODE" && input == "[give me a hard copy]" && Code.openable == true && (!QRSleft || !QRSright) && Code.isOpen == 0){
			// Success resets every QRS field to its start values (works 1, both sides free,
			// closed, not held, zoomedOut) and returns to roomA. It also sets qrscode to 1, which
			// switches the roomA wire, unwire and button branches to their post-session replies.
			if(Code.works == 0 && object.Equals(Code.worksDesc, "zoomed")){
				location = "roomA";
				QRSleft = true;
				QRSright = true;
				Code.isOpen = 1;
				Code.openable = false;
				Code.worksDesc = "zoomedOut";
				Code.works = 1;
				AudioSource_BackgroundMusic.volume = 1;
				exits = string.Empty;
				qrscode = 1;
				// The qrsticket object is shown and QRSTicket is placed in roomA. Player.isWired 0
				// and Briefcase.openable true match what the unwire branches would set.
				qrsticket.SetActiveRecursively(true);
				audio.PlayOneShot(qrsticketSound, 1);
				audio.PlayOneShot(qrsEndSound, 1);
				QRSTicket.location = "roomA";
				Player.isWired = 0;
				Briefcase.openable =true;
				log = "\"- Dammit, it printed all wrong! I can't do this one by myself. I have to go with Lime... he's at TecNoir.\"\n\nYou disconnected from the QRS-Code.";
				if(p8Points == false){
					// The wait delays only this first award. The reply is already in log, but the
					// calls at the end of the method also wait the 0.6 s.
					yield return new WaitForSeconds(0.6f);
					AddScore(50);
					p8Points = true;
				}
			}else if(Code.works != 0 && object.Equals(Code.worksDesc, "zoomed")){
				log = "Before making the hand gesture you realize there isn't a point on that. Taking a hard copy of this dull memory won't lead you anywhere.";
			}else if(!object.Equals(Code.worksDesc, "zoomed")){
				log = "You almost made the hand getsure but you realized you don't have a target yet.";
			}
		}else if(location == "QRS-CODE" && input == "[give me a hard copy]" && (Code.openable == false || Code.isOpen == 1)){
			log = "You almost made the hand gesture but you realized you don't have a target for that yet.";
		}
		
		//Videophone
		else if(location =="roomA"  && object.Equals(RoomA_exit1.openable, true) && (input == "use videophone" || input == "use phone" || input == "turn phone on" || input == "siwtch phone on" || input == "switch video phone on" || input == "turn on videophone" || input == "turn on the videphone" || input == "turn on the video phone" || input == "turn the video phone on" || input == "turn on phone" || input == "turn videophone on" || input == "videophone on")){
			newRoom();
			location = "roomA_phone";
			exits = string.Empty;
		}
		
		else if(location =="roomA"  && object.Equals(RoomA_exit1.openable, false) && (input == "use videophone" || input == "use phone" || input == "turn phone on" || input == "siwtch phone on" || input == "switch video phone on" || input == "turn on videophone" || input == "turn on the videphone" || input == "turn on the video phone" || input == "turn the video phone on" || input == "turn on phone" || input == "turn videophone on" || input == "videophone on")){
			log = "You try to get to the phone but the bullets coming through the doors and window keep you froming moving that way.";
		}
		
		else if(location == "roomA_phone" && (input == "exit videphone" || input == "exit" || input == "turn phone off" || input == "siwtch phone off" || input == "switch video phone off" || input == "turn off videophone" || input == "turn off the videphone" || input == "turn off the video phone" || input == "turn the video phone off" || input == "turn off phone" || input == "turn videophone off" || input == "videophone off")){
			location = "roomA";
			log = "[ Connection Terminated ]";
			AudioSource_BackgroundMusic3.clip = null;
			AudioSource_BackgroundMusic3.Stop();
			AudioSource_BackgroundMusic3.volume = 1;
		}
		
		else if(location == "roomE4_phone" && (input == "exit videphone" || input == "exit" || input == "turn phone off" || input == "siwtch phone off" || input == "switch video phone off" || input == "turn off videophone" || input == "turn off the videphone" || input == "turn off the video phone" || input == "turn the video phone off" || input == "turn off phone" || input == "turn videophone off" || input == "videophone off")){
			location = "roomE4";
			log = "[ Connection Terminated ]";
			AudioSource_BackgroundMusic3.clip = null;
			AudioSource_BackgroundMusic3.Stop();
			AudioSource_BackgroundMusic3.volume = 1;
		}
		
		else if(location =="roomA"  && RoomA_exit2.isOpen == 0 && input == "go north"){
			log = "You can't simply go north! you may want to try going through the window.";
		}

		else if(location =="roomA"  && RoomA_exit2.isOpen == 0 && input.Contains("south") && input.Contains("door")){
			log = "There is a cop spitting bullets there, you don't dare to get close enough to try anything.";
		}
			
		else if(location == "roomC" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("escape") || input.Contains("ladder") || input.Contains("fire"))){
			log = "The fire escape doesn't look like it can hold much, but it's worth a try.";
		}
			
		else if(input == "go west" && (location == "roomD1" || location == "roomD3")){
			dead = true;
			Die("roof_die");
		}
		
		else if(input == "jump back" && (location == "roomD2" || location == "roomD4")){
			dead = true;
			Die("roof_die");
		}
		
		else if(input == "go east" && (location == "roomD1" || location == "roomD3")){
			log = "You can't just walk there, there's a big gap between the two rooftops, you'll fall!";
		}
		
		else if(input == "go east" && location == "roomD4" || input == "go west" && location == "roomD"){
			log = "You can't go there, a big building is blocking your way.";
		}
		
		else if((input == "climb up" || input == "climb down") && location == "roomD4"){
			log = "Impossible to climb without a ladder or something to hold on to. Besides, you're too exausted to even try.";
		}
		
		else if(location !="roomCapsuleLift" && input == "fart"){
			log = "You don't really feel like it right now. Maybe later. In a more private space. Like an elevator perhaps?";
		}
		
		else if(location =="roomCapsuleLift" && object.Equals(Sarah3.name, "putarraca2") && input.Contains("sarah")){
			log = "Sarah is not paying you any attention. Mr.Jinx laughs.";
		}
		
		else if(location =="roomC" && input == "go up"){
			log = "There's nothing to go up to; maybe you should be trying to CLIMB UP.";
		}
		
		//MoveSarah
		else if((location == "roomE1B" ||  location == "roomE2" ||  location == "roomE3" ||  location == "roomE4" ||  location == "roomE5" ||  location == "roomE6" ||  location == "roomE7" ||  location == "roomE8" ||  location == "roomE9") && (input == "go east" || input == "go north"  || input == "go south" || input == "go west")){
			RoomE1_exit1.location = "roomE1B";
			RoomE1_exit2.location = "roomE1B";
			RoomE1_exit3.location = "roomE1B";
			RoomE1_exit4.location = "roomE1B";
			log = "You can't go in that direction!";
			// The nested location and input tests repeat the outer condition, so inside the branch
			// only the Sarah.location test decides whether the encounter runs.
			if(location == "roomE1B" || location == "roomE2" || location == "roomE3" || location == "roomE4" || location == "roomE5" || location == "roomE6" || location == "roomE7" || location == "roomE8" || location == "roomE9")
				if(input == "go east" || input == "go north" || input == "go south" || input == "go west")
					if(!object.Equals(Sarah.location, location)){
					// When the follower is not in the current room, she is moved to one of four
					// street rooms and given one of seven status lines; the two are chosen
					// independently.
					var MoveSarah2 = new string [] {"roomE4" , "roomE7" , "roomE6" , "roomE1B"	,};
					var Sarah1status2 = new string [] {	 "For a moment, a woman in red cowboy boots appears to be following you through the crowd of tourists. She vanishes behind a pushcart."
				                                        ,"A woman in red cowboy boots pushes people from her path a couple of rows behind you. She's trying to catch up with you. By the time you turn around, she is not there anymore."
				                                        ,"For a moment, you caught a woman in red cowboy boots staring at you through a tall african man's goggles reflection."
				                                        ,"There is a young woman in red cowboy boots staring at you between the crowd of people. You lose her the second you became aware of her prescense."
				                                        ,"A group of Retrievers pass by you without noticing the prey was just a couple of tourists away from them. They are still tracking you."
				                                        ,"You see how a small group of Retrievers, the same ones that chased you on the roof of your building, vanish between the some of the tourists."
				                                        ,"A few Retrievers pass next to you. Your hands go stiff, ready for anything, but they haven't recognized you between the crowd before dissapearing on a corner."
				};
					Sarah.location= MoveSarah2[Random.Range(0,MoveSarah2.Length)]; 
					Sarah.status= Sarah1status2[Random.Range(0,Sarah1status2.Length)]; 
				}
		}
		//Tube
		else if(location == "roomE8" && input == "go west"){
			log = "You can't walk through the huge line of tubes displaying prostitutes, although you wish you could just to see the other side.";
		}
		
		//Pay the door to unlock.
		else if(location == "roomE8" && object.Equals(CreditCard.location, Inventory.location) && object.Equals(RoomTube_exit1.openable, false) && object.Equals(Melina.location, "roomTube") && input.Contains("use multi-card") && (input.Contains("booth") || input.Contains("lock") || input.Contains("magnetic") || input.Contains("door")) && CreditCard.Credits >=20){	
			CreditCard.Credits = CreditCard.Credits - 20;
			RoomTube_exit1.status = RoomTube_exit1.unlocked;
			RoomTube_exit1.isLocked = 0;
			log = "You spend 20 Credits. You now have " + CreditCard.Credits;
			RoomTube_exit1.openable = true;
			if(p9Points == false){
				AddScore(50);
				p9Points = true;
			}
			MultiCard_Sprite.PlayAnim("pay");
			MultiCard_Item.animation.Play("MultiCardUse");
			AudioSource_Misc3.PlayOneShot(multicard,3);
		//Already paid
		}else if(location == "roomE8" && object.Equals(CreditCard.location, Inventory.location) && object.Equals(RoomTube_exit1.openable, true) && object.Equals(Melina.location, "roomTube") && input.Contains("use multi-card") && (input.Contains("booth") || input.Contains("lock") || input.Contains("magnetic") || input.Contains("door")) && CreditCard.Credits >=20){	
			log = "You already paid here, it costed you 20 credits.";
		}
		
		else if(Sarah.follow == 1 && object.Equals(Sarah.location, location) && (input.Contains("woman") || input.Contains("cowboy"))){
			log = "She's gone by the time you try to do that.";
		}
		
		//PAY TUBE
		else if(location == "roomE8" && RoomTube_exit1.isLocked == 1 && input.Contains("unlock") && (input.Contains("booth") || input.Contains("west door"))){
			log = "Someone from within the crowd laughs and yells \"- You've got to pay for her buddy!\".";
		}
		
		else if(location == "roomE8" && RoomTube_exit1.isLocked == 0 && input.Contains("unlock") && (input.Contains("booth") || input.Contains("west door"))){
			log = "The four breasted woman inside makes a gesture signaling you the door is already unlocked. You should try opening it instead.";
		}
		
		else if(location == "roomE8" && (input.Contains("look") || input.Contains("examine")) && input.Contains("booth")){
			log = (string)RoomTube_exit1.look;
		}
		
		else if(location == "roomE8" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("woman") || input.Contains("girl") || input.Contains("prostitute"))){
			log = "Wi-Fi radiation did a hell of a mess with human gens. She has four breasts and a face that go with each one of them.";
		}
		
		else if(location == "roomE8" && (input.Contains("look") || input.Contains("examine")) && input.Contains("breast")){
			log = "You can't decide which one is more juicy.";
		}
		
		else if(location == "roomE8" && input.Contains("lick")){
			log = "Now you are just getting strange. Go back to play the game!";
		}
		
		//E6
		else if(location == "roomE6" && (input.Contains("look") || input.Contains("examine")) && input.Contains("dragon")){
			log = "The sign of the Yamagunoku clan. The dragon of the north start, the supreme oyabun. The largest crime family in Japan.";
		}
		
		//F2
		else if(location == "roomF2" && input.Contains("bartender")){
			log = "He ignores you. Most traditional japanese ignore foreigners. Specially if they are Yakuza.";
		}
		
		//F1
		else if(location == "roomF1" && (input.Contains("read") || input.Contains("look")) && (input.Contains("sign") || input.Contains("behind bartender"))){
			log= "You don't know japanese, but the little you have been able to pick up is on that sign. It reads CLUSTER. Must be the name of the bartender.";
		}
		//Matches
		else if(object.Equals(Matches.location, Inventory.location) && Matches.isOpen == 1 && input.Contains("open") && input.Contains("matchbox")){
			log = "You open it and inside, you find exactly what you expected; a bunch of matches.";
			Matches.isOpen = 0;
		}
		
		else if(object.Equals(Matches.location, Inventory.location) && Matches.isOpen == 0 && input.Contains("close") && input.Contains("matchbox")){
			log = "You closed the matchbox.";
			Matches.isOpen = 1;
		}
		
		else if(object.Equals(Matches.location, Inventory.location) && Matches.isOpen == 0 && input.Contains("open") && input.Contains("matchbox")){
			log = "You already opened the matchbox.";
		}
		
		//Matches Fails
		else if(object.Equals(Matches.location, Inventory.location) && Matches.isOpen == 1 && (input.Contains("take") || input.Contains("grab") || input.Contains("pick")) && input.Contains("match") && input.Contains("from") && input.Contains("matchbox")){
			log = "You first need to open it.";
		}
		
		else if(object.Equals(Matches.location, Inventory.location) && location != "roomNeoSushi2" && Matches.isOpen == 0 && (input.Contains("take") || input.Contains("grab") || input.Contains("pick")) && input.Contains("match") && input.Contains("from") && input.Contains("matchbox")){
			log = "You don't need those right now, not since electronic cigarettes light all by themselves.";
		}
		
		else if(object.Equals(Matches.location, Inventory.location) && location == "roomNeoSushi2" && Matches.isOpen == 0 && (input.Contains("take") || input.Contains("grab") || input.Contains("pick")) && input.Contains("match") && input.Contains("from") && input.Contains("matchbox")){
			Matches.location = "roomX";
			Matches_Holder.SetActiveRecursively(false);
			Match.location = Inventory.location;
			log = "The matchbox slips from your hands and goes straight into the putrid water. Luckly, you managed to grab a match.";
			AudioSource_Misc3.loop = false;
			AudioSource_Misc3.clip = matchesDrop;
			AudioSource_Misc3.PlayOneShot(matchesDrop,1);
		}
		
		//Match Complete
		else if(object.Equals(Match.location, Inventory.location) && Match.works == 0 && input.Contains("turn") && input.Contains("match") && input.Contains("on")){
			log = "Luckly you, this is a thermite match; it will stay on the whole night.";
			Match.works = 1;
			Match.turn = false;
			AudioSource_Misc3.loop = false;
			AudioSource_Misc3.clip = turnMatches;
			AudioSource_Misc3.PlayOneShot(turnMatches,0.6f);
			// The fade starts after the clip length divided by 5.5, then the method waits the
			// whole clip again. With a 2.2 s clip that is 0.4 s and then 2.2 s, which also delays
			// the calls at the end of the method by 2.6 s.
			yield return new WaitForSeconds(AudioSource_Misc3.clip.length / 5.5f);
			BlackScreen_Holder.animation.Play("FadeBlackScreen");
			yield return new WaitForSeconds(AudioSource_Misc3.clip.length);
		}
		
		//Fail to burn the way without a fire
		else if(location == "roomNeoSushi3" && Match.works != 1){
			Die("RoachesDead2");
			dead = true;
		}
		
		else if(location == "roomNeoSushi1" && input.Contains("climb down") && this.RoomNeoSushi1_exit1.isOpen == 0){
			BlackScreen_Holder.animation.Play("AlwaysBlack");
			AudioSource_Misc3.clip = sewerFall;
			AudioSource_Misc3.PlayOneShot(sewerFall, 0.8f);
		}
		
		//Club
		else if((location == "roomF" || location == "roomF1" || location == "roomF2" || location == "roomF3" || location == "roomF4" || location == "roomF5") && (input.Contains("attack") || input.Contains("kill") || input.Contains("kiss") || input.Contains("taser") || input.Contains("scream") || input.Contains("yell") || input.Contains("slap") || input.Contains("kick") || input.Contains("spit") || input.Contains("shit"))){
			log = "That doesn't seems to be a good idea. Not with all these Yakuzas around.";
		}
		
		//Dance
		else if(location == "roomF3" && input.Contains("dance")){
			AudioSource_Misc3.Stop();
			AudioSource_Misc3.loop = false;
			AudioSource_Misc3.clip = dance_move;
			AudioSource_Misc3.PlayOneShot(dance_move, 1);
			log = "Your moves are so smooth every single person on the floor stop to watch you float.";
			if( p13Points == false){
				AddScore(50);
				p13Points = true;
			}
		}
		
		//Lime at the club
		else if(location == "roomF5" && (input == "look at lime" || input == "look lime" || input == "examine lime")){
			log = "He is giving you his back while holding his drink. Probably thinking how to get you out of this mess (or how to profit from the situation).";
		}
		
		else if(location == "roomF5" && input.Contains("lime, ")){
			log = "He doesn't respond. You should try sitting on his table. He's probably too deep into his own thoughts to notice you.";
		}
		
		else if(location == "roomF5" && input.Contains("lime")){
			log = "He seems to be deep into his thoughts; you probably should sit on his table instead. The music makes it nearly impossible to hear someone in here.";
		}
		
		else if(location == "roomF5" && input.Contains("sit")){
			newRoom();
			location = "roomLime";
		}
		
		else if(location == "roomLime8" && (input.Contains("shoot taser") || input.Contains("kill with taser") || input.Contains("attack with taser") || input.Contains("use taser") || input.Contains("with taser"))){
			log = "Giving the taser has only one shoot, it will surely be your death sentence. The Retrievers standing behind you will slit your throat like they did with Lime. Slow. In silence.";
		}

		//Kill matt
		else if(location == "roomLime8" && (input.Contains("matt") || input.Contains("by-passed") || input.Contains("by-passer") || input.Contains("bypassed") || input.Contains("by passed") || input.Contains("pallid") || input.Contains("by pass")) && input.Contains("shoot") && input.Contains("with c-gun") && object.Equals(Gun.location, Inventory.location)){
			CGUN_Item.animation.Play("CGUN");
			AudioSource_Guns.Stop();
			AudioSource_Misc1.Stop();
			AudioSource_Guns.clip = PlasmaGun;
			AudioSource_Misc1.clip = headShot;
			AudioSource_Guns.PlayOneShot(PlasmaGun, 1);
			AudioSource_Misc1.PlayOneShot(headShot,0.9f);
			location = "roomLime9";
			log = "";
			InputLog = string.Empty;
		}
		
		//GamePlay
		else if((location == "roomLime10" || location == "roomLime11" || location == "roomLime12") && input.Contains("sarah,")){
			log = "You can't hear your own voice through the ringing in your ears.";
		}
		
		else if(location == "roomLime10" && (input.Contains("shoot") || input.Contains("kill"))){
			log = "You can't see where, but you're shooting.";
		}
		
		else if(location == "roomLime12" && (input.Contains("shoot") || input.Contains("kill"))){
			log = "You fire the c-gun unsure to have hit anything at all.";
			CGUN_Item.animation.Play("CGUN");
			AudioSource_Guns.clip = PlasmaGun;
			AudioSource_Guns.Stop();
			AudioSource_Guns.PlayOneShot(PlasmaGun, 1);
		}
		
		else if((location == "roomLime10" || location == "roomLime11" || location == "roomLime12") && (input.Contains("yell") || input.Contains("scream"))){
			log = "You scream as loud as you possible can but there's just no response.";
		}
		
		else if((location == "roomLime10" || location == "roomLime11" || location == "roomLime12") && input.Contains("look ")){
			log = "There is nothing but white void around you.";
		}
		
		else if((location == "roomLime10" || location == "roomLime11" || location == "roomLime12" || location == "roomHack2") && (input == "inventory" || input == "inv" || input == "info" || input == "i")){
			log = "You can't see your own hands, much less know what you're carrying at the moment.";
		}
		
		else if((location == "roomLime10" || location == "roomLime11" || location == "roomLime12") && (input.Contains("go north") || input.Contains("go east") || input.Contains("go south") || input.Contains("go west"))){
			var wheredoigo = new string [] {"You try to, but there is no way of knowing for sure where that is. You simply are floating in white endless space."
										   ,"Going that way is not possible right now, since you have little idea of where you are at the moment."
										   ,"There is no up or down here, no left, right, north or south. You are drifting throuhg an endless void."
										   ,"At the moment, you are not even sure if where that is."};
			 log = wheredoigo[Random.Range(0,wheredoigo.Length)];
		}

		else if(input.Contains("rub eyes")){
			if(location == "roomLime10"){
				if(Player.isDucking == 0){
					log = "You rub your eyes and for a split second, you manage to see again.";
					brief +=  "A strange shapeless form crawls behind some sort of structure; waving you to duck and follow it.";
				}else if(Player.isDucking == 1){
					log = "You rub your eyes and for a second, you can see again.";
					brief +=  "A strange shapeless form crawls behind some sort of structure; waving you to duck and follow it.";
				}
			}else if(location == "roomLime11"){
				log = "You rub your eyes again and the shapeless form starts to take shape.";
				brief +=  "The dim shape of a person against the glowing white void is signaling you to open fire.";
			}else if(location == "roomLime12"){
				log = "You rub your eyes and manage to see Sarah.";
				brief +=  "Sarah appears for a blink of a second in front of you. She has cut a hole in the PlexiGlass with her Filament-Katana and is waiting for you to go through.";
			}else{
				log = "You see the world a bit more clear now.";
			}
			// Points come once, guarded by both rub_bool and p14Points.
			if(rub_bool == false){
				if( p14Points == false){
					AddScore(60);
					p14Points = true;
				}
				rub_bool = true;
			}
		}
		
		//Follow the shape
		else if(location == "roomLime10" && this.Player.isDucking == 1 && (input.Contains("follow it") || input.Contains("follow shape") || input.Contains("follow strange") || input.Contains("follow figure"))){
			location = "roomLime11";
		}
			
		//Die trying to follow the shape standing.
		else if(location == "roomLime10" && this.Player.isDucking == 0 && (input.Contains("follow it") || input.Contains("follow shape") || input.Contains("follow strange") || input.Contains("follow figure"))){
			Die("LimeDead1");
			dead = true;
		}
			
		//Shoot
		else if(location == "roomLime11" && (input.Contains("shoot c-gun") || input.Contains("shoot gun") || input.Contains("open fire") || input.Contains("shoot") || input.Contains("fire c-gun"))){
			location = "roomLime12";
			log = "You shoot the gun.";
			CGUN_Item.animation.Play("CGUN");
			AudioSource_Guns.clip = PlasmaGun;
			AudioSource_Guns.Stop();
			AudioSource_Guns.PlayOneShot(PlasmaGun, 1);
		}
		
		//You can't follow the shape without shooting
		else if(location == "roomLime11" && (input.Contains("follow it") || input.Contains("follow shape") || input.Contains("follow strange") || input.Contains("follow figure"))){
			log = "You try to, but you don't know where the strange shape went.";
		}

		//Go through the hole
		else if(location == "roomLime12" && (input.Contains("go through hole") || input.Contains("get in hole") || input.Contains("get inside hole") || input.Contains("go through") || input.Contains("jump through hole") || input.Contains("move through hole") || input.Contains("get in the hole") || input.Contains("get inside") || input.Contains("exit hole") || input.Contains("go through hole"))){
			location = "roomLime13";
			log = "You go through the hole Sarah carved on the PlexiGlass.";
		}
			
		//Spots
		else if((location == "roomLime11" || location == "roomLime12") && input.Contains("spots")){
			log = "The spots move each time you try to fix your eyes on them. Moving your eyes hurt.";
		}

		//Subway1
		else if(location == "roomSubway1" && object.Equals(TubeTicket.location, TubeTicket.original_location) && (input.Contains("use multi-card") || input.Contains("use multi-crad")) && (input.Contains("plate") || input.Contains("iseeyou") || input.Contains("terminal")) && TicketMachine.works == 0){
			log = "(You slid the Multi-card through the scanner.)\n\"- Welcome to the iSeeYou(R) Terminal. How many tickets do you want?\"";
			TicketMachine.works = 1;
			TicketMachine.status = "The terminal screen goes white for a moment, then the funny corporate pet fills the screen with a big interrogation mark.";
			if( p15Points == false){
				AddScore(50);
				p15Points = true;
			}
		}
		
		else if(location == "roomSubway1" && !object.Equals(TubeTicket.location, TubeTicket.original_location) && (input.Contains("use multi-card") || input.Contains("use multi-crad")) && (input.Contains("plate") || input.Contains("iseeyou") || input.Contains("terminal")) && TicketMachine.works == 0){
			log = "(Sarah grabs you by the arm)\n\"- What are you doing? we already have those tickets! stop messing around!\"";
		}
		
		else if(location == "roomSubway1" && (input.Contains("use terminal") || input.Contains("use terninal") || input.Contains("use ternainl"))){
			log = "You try to but it doesn't have manual input. This kind of terminals are used only through voice recognition. Use your multi-card instead.";
		}
		
		else if(location == "roomSubway1" && (input.Contains("use multi-card") || input.Contains("use multi-crad")) && (input.Contains("plate") || input.Contains("iseeyou") || input.Contains("terminal")) && TicketMachine.works == 1){
			log = "(The funny octopus cartoon shakes his head)\n\"- No no no! you already paid! how many tickets do you want?\"";
		}
		
		else if(location =="roomSubway1" && TicketMachine.works == 1 && CreditCard.Credits < 60 && (input.Contains("two tickets") || input.Contains("two") || input.Contains("2"))){
			log = "\"- Sorry, two tickets are 60 Credits and your multi-card doesn't have them.\", says the iTerminal with a very generic voice.";
		}
		else if(location =="roomSubway1" && TicketMachine.works == 1){
			// "two", "2" or any input containing the digit 2 counts as the order.
			if(input.Contains("two tickets") || input.Contains("two") || input.Contains("2")){
			CreditCard.Credits = CreditCard.Credits - 60;
			log = "\"- Right away! thank you for using iSeeYou(R) Terminals. Don't forget to grab your tickets!\"\nThe terminal prints tickets for you and Sarah.\n\nYou spent 60 Credits. You now have " + CreditCard.Credits;
			// Resetting works to 0 and moving TubeTicket to roomSubway1 returns the terminal to
			// idle and places the tickets in the room.
			TicketMachine.works = 0;
			TubeTicket.location = "roomSubway1";
			TicketMachine.status = "Near the corner, there's an iSeeYou(R) terminal.";
			if(p16Points == false){
				AddScore(100);
				p16Points = true;
			}
			this.MultiCard_Sprite.PlayAnim("pay");
			MultiCard_Item.animation.Play("MultiCardUse");
			AudioSource_Misc3.PlayOneShot(multicard,3);
			}else log = "\"- Sorry, can you rephrase that for me please?\", says the iTerminal with a very generic voice.";
		}
		
		//Backtrack and get nowhere.
		else if(location == "roomSubway1" && (input == "go up" || input == "go upstairs")){
			log = "\"- Are you crazy, Dog? I went through a lot of crap getting you out!\", yells Sarah. After giving it a second thought, you agree with her.";
		}
		
		else if(location == "roomSubway1" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("guards") || input.Contains("plexi") || input.Contains("security"))){
			log = "The thick black PlexiGlass is only one-way; you can't see to the other side. It covers most of the Full Body Scanner's length.";
		}
		
		//Subway2
		
		else if(location == "roomSubway2" && input.Contains("sarah, ")){
			var SarahWholeworld = new string [] {"- Not now! we've got to get you out of here before the Yakuzas find us."
												,"- Can't chat now! we need to get the hell out of here."
												,"- Stop talking and move, man. You really don't know how lucky we were back there, don't you? come, let's get going."
												,"- No time to chit-chat, we need to find us a place to lay low for a while."
												,"- What? look, just concentrate on going into that tube before the Yakuza show up, okay?, go ahead, I'm right behind you."};
			log = "\"" + SarahWholeworld[Random.Range(0,SarahWholeworld.Length)] + "\"";
		}
		
		else if(location == "roomSubway2" && input.Contains(" sarah")){
			log = "(She pushes you away)\n \"- You don't get it do you? we don't have time! come on, let's get going dammit!\"";
		}
		
		//Subway ride
		else if((location == "roomSubway3" || location == "roomSubway4" || location == "roomSubway5") && (input.Contains("look around") || input.Contains("look window") || input.Contains("look outside") || input.Contains("look") && input.Contains("window") || input.Contains("look") && input.Contains("outside") || input.Contains("look") && input.Contains("city") || input.Contains("examine window"))){
			log = "The gray sky above NeoSushi's horizon melts with the holographic projection of the moon, like a reflection on a swamp. The asteroid cloud glitters through a sea of poisonous microparticles that slowly fall to the earth.";
		}
		
		else if((location == "roomSubway3" || location == "roomSubway4") && input.Contains("sarah, ")){
			log = "\"- Not here man, there's too many ears..., remember this is Yakuza territory, all these people came on the same station.\", whispers Sarah.";
		}
		
		//Mob Taxi
		else if(location == "roomEbisu3" && (input == "more" ||  input == "m")){
			newRoom();
			location = "roomEbisu4";
			exits = null;
		}
		//Moving Pathway
		else if((location == "roomSubway6" || location == "roomEbisu1" || location == "roomEbisu2" || location == "roomEbisu4") && input.Contains("sarah, ")){
			log = "\"- It's not safe here, even if we're in my turf. Let's talk more when we get to the hotel.\", Sarah says.";
		}
		
		else if((location == "roomSubway6" || location == "roomEbisu1" || location == "roomEbisu2" || location == "roomEbisu4") && input.Contains("sarah")){
			log = "You try to, but Sarah ignores you. She's too busy watching your back to be worried by what you just tried to pull.";
		}
		
		//Hotel Looking
		else if(location == "roomEbisu2" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("hotel") || input.Contains("capsule") || input.Contains("building"))){
			log = "One of the first capsules hotels in Japan by the Capsule Hotel corporation. Looks like rat hole.";
		}
		
		else if(location == "roomEbisu2" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("advertisign") || input.Contains("hollographic") || input.Contains("neon") || input.Contains("sign"))){
			log = "It displays Mr.Jinx, a very happy artificial intelligence these hotels use in their elevators. The bastard is smiling.";
		}
		
		else if(location == "roomEbisu2" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("landing pad") || input.Contains("landing"))){
			log = "The hotel has its own landing pad! impressive. Despite being nearly abandoned, the hotel has a constant taxi flow coming in and out all the time.";
		}
		
		//Capsule
		else if(location == "roomEbisu3" && (input.Contains("look") || input.Contains("examine") || input.Contains("read")) && (input.Contains("sign") || input.Contains("hollographic") || input.Contains("neon"))){
			log = "The sign says CAPSULE HOTEL -- JUST ONE PERSON PER CAPSULE.";
		}
		
		else if(location == "roomEbisu3" && (input.Contains("look") || input.Contains("examine") || input.Contains("read")) && (input.Contains("graffiti") || input.Contains("symbols") || input.Contains("wall") || input.Contains("metal"))){
			log = "Your knowledgement of Kanji is poor, but most of these are from local gangs. They really got creative with the walls...";
		}
		
		//CapsuleLift
		else if(location == "roomCapsule1" && (input.Contains("read") && input.Contains ("sign") || input.Contains("examine") && input.Contains("sign")  || input.Contains("look") && input.Contains("sign"))){
			log = "The sign reads \"Lift doors will open after clearence from the doorman. No pets (cloned or real) allowed. Only one person per capsule.\"";
		}
		
		else if(location == "roomCapsule1" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("red light") || input.Contains("knob"))){
			log = "The red lights above the knob indicates you can't open this door; its being locked from somewhere else.";
		}
	
		else if(location == "roomCapsule1" && (input.Contains("look") || input.Contains("examine")) && input.Contains("button")){
			log = "A regular elevator button; you see nothing unusual about it besides the sign directly above.";
		}
		
		else if(location == "roomCapsule1" && Kid.item_showed == 0 && (input.Contains("push") || input.Contains("press")) && input.Contains("button")){
			log = "You push the button but nothing happens. The kid behind the security glass screams \"Hey! pay first! sleep after!\".";
		}
		
		else if(location == "roomCapsule1" && input.Contains("sarah")){
			var sarah_a1_a1 = new string [] {"Sarah ignores you and pretends you two didn't came in together, although it's pretty obvious you did."
											,"You try to talk to her, but she doesn't answers."
											,"Sarah walks away from you and pretends to be looking at her fingernails."
											,"You try to, but she keeps on ignoring you and starts to look for something in her purse to play you off.", 
											};
			log = sarah_a1_a1[Random.Range(0,sarah_a1_a1.Length)];
		}
		
		else if(location == "roomCapsule1" && Kid.item_showed == 1 && (input.Contains("push") || input.Contains("press")) && input.Contains("button")){
			log = "The button goes yellow and the doors open very slowly.";
			// The doors get isLocked 0, isOpen 0 (open) and openable false, so the generic open
			// and close branches cannot change them afterward.
			RoomCapsule1_exit1.isLocked = 0;
			RoomCapsule1_exit1.isOpen = 0;
			RoomCapsule1_exit1.openable = false;
			RoomCapsule1_exit1.status = RoomCapsule1_exit1.open;
		}
		
		//CapsuleLift2
		else if(location == "roomCapsuleLift" && input.Contains("led") && (input.Contains("grab") || input.Contains("take") || input.Contains("get"))){
			log = "You try to but its a waste of time. Besides, you may hurt your fingers with the broken glass plate so you leave it alone.";
		}
		
		else if(location == "roomCapsuleLift" && input.Contains("sign")){
			log = "\"Please say your capsule number to Mr.Jinx, your happy buttler!\", reads the sign and there's a cartoon of a happy english man dressed as a buttler.";
		}
		
		else if(location == "roomCapsuleLift" && input == "fart"){
			log = "\"- Oh you son of... errr excuse me Sir, but that was delicious. Good for you.\", says Mr.Jinx not so convinced.";
			AudioSource_Misc2.PlayOneShot(fart,0.3f);
			farted = true;
		}
		
		else if(location == "roomCapsuleLift" && input.Contains("sarah") && input.Contains("mr.jinx")){
			log = "\"- Excuse me Sir, but I am unable to share other guests information for security reasons. Although if I may add, there is no one registered under that name here. \", says a very sad Mr.Jinx.";
		}
		
		//Insults
		else if(location == "roomCapsuleLift" && (input.Contains("fuck") || input.Contains("screw") || input.Contains("dick") || input.Contains("bitch") || input.Contains("suck")) && input.Contains("jinx")){
			var Insults = new string [] {"- No need to use that kind of language here sir. I wasn't programmed to feel emotions so you can't offend me. Besides, you are rubber and I am glue."
									    ,"- Sir, if I may say so, your mother used to say the exact same thing to me while we were making you under a bridge. Ha-ha-ha!"
									    ,"- You are quite a fighter uh? alright, I suppose I can throw a few punches with you. Your mother is so stupid she went to the orthodontist to get a blue-tooth. Ha-ha-ha! couldn't help myself."
									    ,"- Oh sir, that reminds me: I asked your mother what was for lunch this evening, she opened up her legs and said crabs. Ha-ha-ha! beat that!"
									    ,"- ha-ha-ha, oh you humans... so full of anger. Now if you excuse me Sir, I have to pay attention here. Otherwise I can accidently drop the elevator and crush you like a tortilla."
										};
			log = "\"" + Insults[Random.Range(0,Insults.Length)] + "\"";
		}
		
		//Hotel Inside
		else if(location == "roomCapsuleLift" && input.Contains("mr.jinx, ")){
			if(input.Contains("landing") || input.Contains("taxi")){
				// urInt, urInt2 and urInt3 all take 999, and moveCountStart is set to 1. Since 999
				// is above 700, a later numeric request can never be judged "already there"
				// against it.
				urInt = 999;
				moveCountStart = 1;
				urInt2 = urInt;
				urInt3 = urInt;
				log = "\"- Leaving us already? what a shame, we love your company. Alright then, landing pad it is.\", says Mr.Jinx with a sad tone.";
			}else{
				// Every non-digit is stripped, so "take me to 215 please" becomes "215". This
				// overwrites the input field itself, so the calls after the chain see only the
				// digits.
				input = System.Text.RegularExpressions.Regex.Replace(input,"[^0-9]", "");
				// int.Parse throws on an empty string (no digits typed) and on values beyond int
				// range, such as a very long run of digits; both land in the catch and get the
				// "didn't catch that" reply.
				try{
					var secureresult = int.Parse(input);
					// Numbers above 700 are refused. A number equal to urInt3 and above 0 means
					// the lift is already there, so 0 never counts as the current capsule.
					if(secureresult > 700)
						log = "\"- I am quite sorry sir, that's beyond our hotel constructions. Please, select a new capsule.\", says a happy male voice coming from the lift door.";
					else if(secureresult == urInt3 && secureresult > 0)
						log = "\"- I beg you pardon Sir, but I am afraid we are already in front of that capsule. Perhaps a little too much cognac on the soda? Ha ha ha.\", says the kind voice.";
					else{
						// Capsules 215 and 616 are refused once Sarah3.name is "putarraca2".
						if((secureresult == 215|| secureresult == 616) && object.Equals(Sarah3.name, "putarraca2")){
							log = "\"- We have nothing else to do there, Dog. Let's get a taxi over the landing pad.\", says Sarah cancelling the order you just gave to Mr.Jinx.";
						}else{
							// An accepted number becomes the current target in urInt2 and urInt3
							// and starts the move counter.
							moveCountStart = 1;
							urInt2 = secureresult;
							urInt3 = secureresult;
							var askanything = new string [] {"- There we go! be kind to our housekeepers and close your capsule door on your depart. They are not robots you know! ha-ha-ha!. You can use the wait command until we get there."
														    ,"- Alright, there we go! remember to keep your capsule clean, it is very important sir, for one to be clean. Use the wait command while I take us there."
														    ,"- No problema amigo! ha ha ha! Sir, may I take a moment to remember you this is a one guest per capsule hotel? You can use the wait command until we get there."
														    ,"- There we go indeed! sir, may I suggest you to turn your capsule lights off for a more pleasant rest? You can use the wait command until we get there."
											};
							log = "\"" + askanything[Random.Range(0,askanything.Length)] + "\"";
						}
					}
				}catch(System.Exception){
					log = "\"- I'm afraid I didn't catch that, sir. I apologize. Could you please repeat the command for me?\", says a nice happy english man's voice.";
				}
			}
		}
		
		//Green card.
		else if(location == "roomCapsuleLift" && (input.Contains("use") || input.Contains("unlock")) && (input.Contains("green keycard") || input.Contains("keycard") || input.Contains("card")) && input.Contains("door") && input.Contains("west")){
			if(object.Equals(RoomCapsuleLift_exit1.to, "roomCapsuleDog") && RoomCapsuleLift_exit1.isLocked == 1){
				RoomCapsuleLift_exit1.isLocked = 0;
				RoomCapsuleLift_exit1.openable = true;
				log = "(You unlocked the capsule)\n\"- An advice sir, if I may. Be sure to read the hotel rules behind your capsule door. Have a sweet, sweet dreams!\", says Mr.Jinx's happy synthesized voice.";
				GreenKeyCard_Item.animation.Play("GreenCardUse");
				audio.PlayOneShot(MotelDoor);
			}else if(object.Equals(RoomCapsuleLift_exit1.to, "roomCapsuleDog") && RoomCapsuleLift_exit1.isLocked == 0){
				log = "This capsule is already unlocked";
			}else if(!object.Equals(RoomCapsuleLift_exit1.to, "roomCapsuleDog")){
				log = "You try your card but it does nothing to this capsule. Perhaps its the wrong one?"; 
			}
		}

		else if(location == "roomCapsuleLift" && object.Equals(RoomCapsuleLift_exit1.openable, false) && input.Contains("open") && input.Contains("west door")){
			log = "\"- You would love that, do you? haHaha! all you have to do is unlock it first with the green keycard you were given at the lobby. If its your capsule, that is.\", says a very amused Mr.Jinx.";
		}

		//InsideCapsule
		else if(location == "roomCapsuleDog" && input.Contains("read") && (input.Contains("sign") || input.Contains("lcd") || input.Contains("screen") || input.Contains("rules") || input.Contains("scrolling") || input.Contains("flickering"))){
			log = "\"RULES OF BEHAVIOR: 1) Only one guest per capsule. 2) NO SLEEPING ON THE ELEVATOR 3) Pay is in advance 4) NOT cloned or real pets allowed. 5) Use of firearms is not forbidden. 6) Please clean before leaving. 7) Checkout is at 10:00 AM. --CAPSULE CORP LTD.\"";
		}
		
		else if(location == "roomCapsuleDog" && input.Contains("look") && input.Contains("lights")){
			log = "The lights in here are ergonomic, they blend with the curves of the capsule making it look like you were at the bottom of a fishtank.";
		}
		
		else if(location == "roomCapsuleSarah" && input.Contains("sarah, ") && object.Equals(Sarah3.name, "putarraca")){
			log = "\"- Ask Smith whatever you want to know, because as soon as you hang up, we're out of here.\", says Sarah while going through her gear.";
		}
		
		else if(location == "roomCapsuleSarah" && input.Contains("sarah, ") && object.Equals(Sarah3.name, "putarraca2")){
			log = "\"- Do not waste time talking here, we need to get you to the tower pronto before someone realize you are in here. Man... NeoSushi tower? this is going to be interesting. Let's catch a cab over the hotel landing pad.\", says Sarah.";
		}
		
		else if(location == "roomCapsuleSarah" && (input.Contains("open east") || input.Contains("unlock east") || input.Contains("close east") || input.Contains("lock east")) && !object.Equals(Sarah3.name, "putarraca2")){
			log = "\"- What are you doing? we have to wait for my client's call, that's the plan.\", says Sarah and pushes a button on a remote control, locking the door.";
		}
		
		else if(input == "go east" && RoomCapsuleInside_exit1.isOpen == 0 && (location == "roomCapsuleSarah" ||  location == "roomCapsuleDog")){
			log = "You can't just walk there, you will need to crawl to get in and out of the capsule.";
		}
		
		else if(input == "go east" && RoomCapsuleInside_exit1.isOpen == 1 && (location == "roomCapsuleSarah" ||  location == "roomCapsuleDog")){
			log = "The capsule door is closed at this moment. Perhaps you should try open it first.";
		}
		
		else if((input == "go north" || input == "go south" || input == "go west") && (location == "roomCapsuleSarah" ||  location == "roomCapsuleDog")){
			log = "There is hardly enough space to move in the tiny fiberglass capsule.";
		}
		
		else if(input == "go west" && location == "roomCapsuleLift"){
			log = "\"- Excuse me for the intromission Sir, but you won't be able to walk into the capsule. May I suggest you to crawl in it? haHaha! yes, I am positive that will work, Sir.\", says Mr.Jinx proud of himself.";
		}
		
		//Landing
		else if(input.Contains("crawl") && object.Equals(RoomCapsuleLift_exit1.to, "roomCapsuleLandingPad") && location == "roomCapsuleLift"){
			log = "\"- Err... excuse me Sir, but there is really no need to crawl anymore; you are in front of an open floor; crawling was for going in and out of capsules alone, Sir.\", says Mr.Jinx with a very kind tone.";
		}
		
		else if(input.Contains("sarah, ") && location == "roomCapsuleLandingPad"){
			log = "\"- Let's step inside the cab Dog, this damn asteroid dust is killing me!\", coughs Sarah.";
		}
		
		else if((input.Contains("sarah") || input.Contains("sarah, ")) && location == "roomCapsuleLandingPad"){
			log = "She is not very social right now with all that asteroid dust around; makes it hard to even keep your eyes open, so you leave her alone.";
		}
		
		//InTaxi
		else if((input.Contains("sarah") || input.Contains("sarah, ")) && location == "roomTaxi"){
			// Korben.Talk_Int entries are read as 0/1 flags; index 6 switches between the two
			// replies.
			if(Korben.Talk_Int[6] == 0){
				log = "\"- Go ahead and tell the driver where we going; I hate talking with those guys.\", whispers Sarah.";
			}else{
				log = "\"- Let's just keep quiet for a moment, man. Think about the run: its NeoSushi tower after all... things will go crazy in there. We need to be ready.\", replies Sarah.";
			}
		}
		
		else if(input.Contains("driver, ") && location == "roomTaxi"){
			log = "The cabbie ignores you. They usually like to be called by their first name. Specially when they look like jerks.";
		}
		
		else if((input.Contains("driver") || input.Contains("cabbie")) && location == "roomCapsuleLandingPad"){
			log = "The driver sits inside a secured box. It is virtually impossible to get to him.";
		}
		
		else if(location == "roomTaxi" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("window") || input.Contains("outside"))){
			// The window view depends on windows.status (off or original, versus on or changed)
			// and on Korben.Talk_Int[5]. Combinations that none of the three cases cover leave log
			// empty.
			if((object.Equals(windows.status, windows.turn_off) || object.Equals(windows.status, windows.original_status)) && Korben.Talk_Int[5] == 0){
				log = (string)windows.look;
			}else if((object.Equals(windows.status, windows.turn_on) || !object.Equals(windows.status, windows.original_status)) && Korben.Talk_Int[5] == 0){
				log = "You can't even see the landing pad. The moon dust makes things dark and yellow.";
			}else if((object.Equals(windows.status, windows.turn_on) || !object.Equals(windows.status, windows.original_status)) && Korben.Talk_Int[5] == 1){
				log = "Corporate towers seem to be reaching out for the clouds above NeoSushi gray horizon. Hovercars glare between the congestionated skies, like electronic impulses on a circuit.";
			}
		}
		
		else if(location == "roomTaxi" && (input.Contains("read door") || input.Contains("read taxi door") || input.Contains("read taxi doors") || input.Contains("read doors") || input.Contains("read the taxi doors") || input.Contains("read the doors"))){
			log = "It says the doors will be unlocked only after destination has been reached and payment has been settled with the designated driver.";
		}
		
		//NeoSushi
		else if(location == "roomNeoSushi1" && input.Contains("use ") && (input.Contains("on") || input.Contains("with")) && (input.Contains((string)RoomNeoSushi1_exit1.name) || input.Contains((string)RoomNeoSushi1_exit1.name) && input.Contains((string)RoomNeoSushi1_exit1.position)) && input.Contains((string)plasmacutter.name) && object.Equals(plasmacutter.location, Inventory.location)){
			// With the cutter off (original_status or turn_off) the branch only replies; only
			// turn_on cuts the lock.
			if(object.Equals(plasmacutter.status, plasmacutter.original_status) || object.Equals(plasmacutter.status, plasmacutter.turn_off)){
				log = "It has no effect as long as the Plasma Cutter is turned off.";
			}else if(object.Equals(plasmacutter.status, plasmacutter.turn_on)){
				log = "(You cut the hatch electrified locks)\n\"- Okay, here's the microSD. Go ahead and get into the sewers... I really hope Smith is right about you.\", says Sarah and quickly runs away.";
				// The hatch becomes unlocked and openable, and the microSD joins the inventory
				// with its item object shown.
				RoomNeoSushi1_exit1.isLocked = 0;
				RoomNeoSushi1_exit1.openable = true;
				RoomNeoSushi1_exit1.status = RoomNeoSushi1_exit1.unlocked;
				microSD.location = Inventory.location;
				microSD_Item.SetActiveRecursively(true);
				audio.PlayOneShot(Hatch,1);
				// Sarah4 takes a new name and status; the next branch checks that name.
				Sarah4.name = "saraputarracaloca";
				Sarah4.status = "Sarah uses her cervolegs to jump on top of the chinesse restaurant and is now waiting for you to get inside the sewers to cross the streets.";
				// The falling-hatch sound comes 2.5 s after the cut, which delays the calls at the
				// end of the method as well.
				yield return new WaitForSeconds (2.5f);
				audio.PlayOneShot(FallingHatch, 1);
			}
		}
		
		else if(location == "roomNeoSushi1" && input.Contains("sarah, ") && object.Equals(Sarah4.name, "saraputarracaloca")){
			log = "She is too far to hear you.";
		}
		
		else if(location == "roomNeoSushi1" && object.Equals(RoomNeoSushi1_exit1.openable, false) && input.Contains("touch") && input.Contains("hatch")){
			log = "You almost lost your fingers trying to touch the electrified hatch. Sarah makes a face.";
		}
			
		else if(location == "roomNeoSushi1" && object.Equals(RoomNeoSushi1_exit1.openable, true) && input.Contains("touch") && input.Contains("hatch")){
			log = "The electrified field is off, you are clear to open it now.";
		}
		
		else if(location == "roomNeoSushi5" && (input.Contains("read") || input.Contains("look") || input.Contains("examine")) && (input.Contains("inscriptions") || input.Contains("wall") || input.Contains("inscription") || input.Contains("scratches") || input.Contains("scratchs") || input.Contains("scratch"))){
			log = "*IN MEMORY OF MISHI PATOTO & POLI \"CACHITO\". WE TRIED BOYS; THERE ARE JUST TOO MANY OF THEM.*\nProbably two workers died in an accident involving mutant roaches. It doens't has a date.";
		}
		
		else if((location == "roomNeoSushi2" || location == "roomNeoSushi2B" || location == "roomNeoSushi3" || location == "roomNeoSushi4" || location == "roomNeoSushi5" || location == "roomNeoSushi6" || location == "roomNeoSushi7" || location == "roomNeoSushi8" || location == "roomNeoSushi9") && input.Contains("touch") && (input.Contains("wall") || input.Contains("liquid"))){
			log = "The walls are dripping a thick greenish toxic waste liquid that stick to your fingers and bruns your skin.";
		}
		
		else if((location == "roomNeoSushi2" || location == "roomNeoSushi2B" || location == "roomNeoSushi3" || location == "roomNeoSushi4" || location == "roomNeoSushi5" || location == "roomNeoSushi6" || location == "roomNeoSushi7" || location == "roomNeoSushi8" || location == "roomNeoSushi9") && (input.Contains("taste") || input.Contains("drink")) && (input.Contains("wall") || input.Contains("liquid") || input.Contains("dripping") || input.Contains("thick"))){
			log = "You taste the thick liquid dripping from the walls and you find it quite delicious, although it may give you some problem later in life when you decide to have apply to raise children.";
		}
		
		else if((location == "roomNeoSushi2" || location == "roomNeoSushi2B" || location == "roomNeoSushi4" || location == "roomNeoSushi6" || location == "roomNeoSushi7" || location == "roomNeoSushi8" || location == "roomNeoSushi9") && input.Contains("listen")){
			log = "The echo of the flowing toxic water through the sewer walls is all you can hear, besides the scratching of the mutant roaches somewhere inside the walls.";
		}
		
		else if((location == "roomNeoSushi2" || location == "roomNeoSushi2B" || location == "roomNeoSushi3" || location == "roomNeoSushi4" || location == "roomNeoSushi5" || location == "roomNeoSushi6" || location == "roomNeoSushi7" || location == "roomNeoSushi8" || location == "roomNeoSushi9") && input.Contains("smell")){
			log = "The stench is rather putrid down here, it gets into your mouth and nose and forces you to throw up.";
		}
		
		else if(location == "roomCapsuleLift" && input.Contains("smell")){
			if(farted == false){
				log = "Someone pee in the corner months ago. The stench is still here. What a dumpster...";
			}else{
				log = "You smell the fresh odor of your own fart and you enjoy it very much.";
			}
		}
		
		else if((location == "roomNeoSushi2" || location == "roomNeoSushi2B" || location == "roomNeoSushi3" || location == "roomNeoSushi4" || location == "roomNeoSushi5" || location == "roomNeoSushi6" || location == "roomNeoSushi7" || location == "roomNeoSushi8" || location == "roomNeoSushi9") && input.Contains("yell")){
			log = "The yell into the dark and when the echo comes back, you get ashamed of your own voice. All this time, you thought you sounded much tougher than what you actually sound like.";
		}
		
		//Hive
		else if(location == "roomNeoSushi4" && input.Contains("touch") && (input.Contains("membrane") || input.Contains("hive") || input.Contains("organic"))){
			log = "You don't dare to get that close; the mutant roaches will eat off your hand.";
		}
			
		else if(location == "roomNeoSushi4" && (input.Contains("eat") || input.Contains("taste")) && (input.Contains("membrane") || input.Contains("hive") || input.Contains("organic"))){
			log = "You are not that crazy, do you?";
		}
			
		else if(location == "roomNeoSushi4" && input.Contains("smell") && (input.Contains("membrane") || input.Contains("hive") || input.Contains("organic"))){
			log = "You try to but one of the roaches makes an attempt to eat off your nose, so you back off to a secure position.";
		}

		else if(location == "roomNeoSushi4" && object.Equals(Gun.location, Inventory.location) && input.Contains("with taser") && (input.Contains("membrane") || input.Contains("hive") || input.Contains("organic"))){
			log = "You begin to move towards the palpitating membrane to use the Taser but the sight of the swarming mutant roaches the size of a small child is enough to make you run back to the center of Hall.";
		}

		else if(location == "roomNeoSushi4" && moveCountStart == 0 && object.Equals(Gun.location, Inventory.location) && input.Contains("with c-gun") && (input.Contains("membrane") || input.Contains("hive") || input.Contains("organic") || input.Contains("roach"))){
			log = "You shoot the mucous membrane with your c-gun releasing hundreds of swarming mutant roaches into the water flow that comes directly your way.";
			moveCountStart = 5;
			if( p17Points == false){
				AddScore(50);
				p17Points = true;
			}
			// BlackScreen_Holder is deactivated here. The splatter plays half a second before the
			// gun clip ends, and that wait also holds back the calls at the end of the method.
			BlackScreen_Holder.SetActiveRecursively(false);
			CGUN_Item.animation.Play("CGUN");
			AudioSource_Guns.clip = PlasmaGun;
			AudioSource_Guns.Stop();
			AudioSource_Guns.PlayOneShot(PlasmaGun, 1);
			yield return new WaitForSeconds(AudioSource_Guns.clip.length -0.5f);
			AudioSource_Misc3.PlayOneShot(HiveSplatter, 1);
		}
		
		else if(location == "roomNeoSushi4" && moveCountStart == 5 && object.Equals(Gun.location, Inventory.location) && input.Contains("with c-gun") && (input.Contains("membrane") || input.Contains("hive") || input.Contains("organic") || input.Contains("roach"))){
			// RoomNeoSushi4_exit2.isOpen 0 (open) selects the first reply; otherwise the roaches
			// are still coming.
			if(RoomNeoSushi4_exit2.isOpen == 0){
				log = "You shoot the membrane remains but there are no more roaches left.";
			}else{
				log = "You already did that! the mutant roaches are getting dragged your way by the water flow!";
			}
			CGUN_Item.animation.Play("CGUN");
			AudioSource_Guns.clip = PlasmaGun;
			AudioSource_Guns.Stop();
			AudioSource_Guns.PlayOneShot(PlasmaGun, 1);
		}
		
		else if(location == "roomNeoSushi4" && RoomNeoSushi4_exit2.custom_message == 0){
			RoomNeoSushi4_exit2.status = RoomNeoSushi4_exit2.open;
		}
		
		//Crowbar
		else if(location=="roomNeoSushi5" && object.Equals(minicrowbar.location, Inventory.location) && RoomNeoSushi5_exit2.isOpen == 1 && (input.Contains("use") || input.Contains("open")) && (input.Contains((string)minicrowbar.name) || input.Contains("minicrowbar") || input.Contains("mini crowbar") || input.Contains("crowbar")) && input.Contains((string)RoomNeoSushi5_exit2.name)){
			log = "The Mini Crowbar is extremely effective opening the manhole! just like it was advertised!";
			RoomNeoSushi5_exit2.status = RoomNeoSushi5_exit2.open;
			// The crowbar stays in roomNeoSushi5, no longer removable, with a new status and
			// refusal text.
			minicrowbar.location = "roomNeoSushi5";
			minicrowbar.removable = false;
			minicrowbar.status = "The Mini Crowbar is holding the manhole open.";
			minicrowbar.removable_reason = "You can't take that! the water flow would drag you into the open manhole!";
			audio.PlayOneShot(openManhole,1);
			// isOpen becomes 0 only after 3.3 s, so until then the manhole still counts as closed;
			// the points follow after the same wait.
			yield return new WaitForSeconds(3.3f);
			RoomNeoSushi5_exit2.isOpen = 0;
			if( p18Points == false){
				AddScore(50);
				p18Points = true;
			}
		}
		
		else if(location=="roomNeoSushi5" && !object.Equals(minicrowbar.location, Inventory.location) && (input.Contains("look") || input.Contains("examine")) && (input.Contains("mini crowbar") || input.Contains("crowbar"))){
			log = "It's stuck on the manhole, you won't be able to get it out from there anymore";
		}
		
		else if(location=="roomNeoSushi5" && RoomNeoSushi5_exit2.isOpen == 1 && input.Contains("open") && input.Contains((string)RoomNeoSushi5_exit2.name)){
			log = "You can't lift the manhole with just your hands, the water flow is too strong!";
		}
		
		else if(location=="roomNeoSushi5" && object.Equals(minicrowbar.location, Inventory.location) && (RoomNeoSushi5_exit2.isOpen == 0 || RoomNeoSushi5_exit2.isOpen == 1) && (input.Contains("use") || input.Contains("open")) && (input.Contains((string)minicrowbar.name) || input.Contains("minicrowbar") || input.Contains("crowbar")) && input.Contains((string)RoomNeoSushi5_exit2.name)){
			log = "The manhole is already open, remember?";
		}
		
		else if(location == "roomNeoSushi5" && RoomNeoSushi5_exit2.isOpen == 0 && input.Contains("look") && input.Contains("manhole")){
			log = "Giant amorphous leeches try to get one on top of the other to reach the open manhole when they sense the light, luckly for you, they are several feet below.";
		}
		
		//Sentry Gun
		else if(location == "roomNeoSushi8" && sentrygun.works == 0 && object.Equals(Gun.location, Inventory.location) && input.Contains("with c-gun") && input.Contains("sentry")){
			log = "You shoot your c-gun directly at the Sentry Gun but the force shield it's using deflects your c-beam into the water. The Sentry Gun fires back and you manage to avoid the shoots by inches.";
			CGUN_Item.animation.Play("CGUN");
			AudioSource_Guns.clip = PlasmaGunSentryGun;
			AudioSource_Guns.Stop();
			AudioSource_Guns.PlayOneShot(PlasmaGunSentryGun, 1);
		}
		
		else if(location == "roomNeoSushi8" && sentrygun.works == 0 && object.Equals(Taser.location, Inventory.location) && input.Contains("with taser") && input.Contains("sentry")){
			log = "The Taser might fry the Sentry Gun circuits, but you will have to be too close for that.";
		}

		else if(location == "roomNeoSushi8" && (input.Contains("touch") || input.Contains("kick") || input.Contains("attack")) && input.Contains("sentry")){
			log = "The Sentry Gun is on the north octagonal room; if you will have to get close to it for that...";
		}

		else if(location == "roomNeoSushi8" && sentrygun.works == 1 && object.Equals(Gun.location, Inventory.location) && input.Contains("with c-gun") && input.Contains("sentry")){
			log = "You shoot several times to the deactivated Sentry Gun but your c-gun doesn't have enough power to make a permanent damage anymore.";
			CGUN_Item.animation.Play("CGUN");
			AudioSource_Guns.clip = PlasmaGun;
			AudioSource_Guns.Stop();
			AudioSource_Guns.PlayOneShot(PlasmaGun, 1);
		}
		
		else if((location == "roomNeoSushi2" || location == "roomNeoSushi2B" || location == "roomNeoSushi3" || location == "roomNeoSushi4" || location == "roomNeoSushi5" || location == "roomNeoSushi6" || location == "roomNeoSushi7") && object.Equals(Taser.location, Inventory.location) && (input.Contains("shoot") || input.Contains("attack") || input.Contains("fire")) && (input.Contains("water") || input.Contains("walls") || input.Contains("wall")) && input.Contains("with taser")){
			log = "The walls are made of non conductive metal, but targeting the water may not be a bad idea. Perhaps it could fry any circuits you see around...";
		}
		
		else if(location == "roomNeoSushi8" && sentrygun.works == 0 && object.Equals(Taser.location, Inventory.location) && (input.Contains("shoot") || input.Contains("attack") || input.Contains("fire")) && (input.Contains("water") || input.Contains("walls") || input.Contains("wall")) && input.Contains("with taser")){
			Shock.SetActiveRecursively(true);
			log = "(The electricity knocked you down!)";
			location = "roomNeoSushi7B";
			Player.pos = Player.ducking;
			sentrygun.works = 1;
			// The taser is used up: it moves to roomX and its holder object is hidden.
			Taser.location = "roomX";
			Taser_Holder.SetActiveRecursively(false);
			sentrygun.status = "You managed to fry the Sentry Gun's logic circuits with the electric discharge from the Taser. It now rests deactivated on the octagonal room beyond repair.";
			AudioSource_Guns.Stop();
			AudioSource_Guns.clip = TaserSound;
			AudioSource_Guns.PlayOneShot(TaserSound, 1);
			if(p19Points == false){
				AddScore(50);
				p19Points = true;
			}
			Player.pos = Player.ducking;
			// The Shock object stays visible for 0.5 s.
			yield return new WaitForSeconds (0.5f);
			Shock.SetActiveRecursively(false);
		}
		
		else if(location == "roomNeoSushi9" && (input.Contains("push") || input.Contains("press") || input.Contains("use")) && (input.Contains("button") || input.Contains("taiko"))){
			log = "You should turn it on instead.";
		}
		
		else if(location == "roomNeoSushi8" && sentrygun.works == 1 && (input.Contains("look") || input.Contains("examine")) && input.Contains("sentry")){
			log = "The Sentry Gun is deactivated; you can move safely through the narrow passage.";
		}
		
		else if(location == "roomNeoSushi7B" && object.Equals(Player.pos, Player.standing)){
			RoomNeoSushi7B_exit1.isOpen = 0;
		}else if(location == "roomNeoSushi8" && input.Contains("go north") && sentrygun.works == 0){
			Die("sentryDie");
			dead = true;
		}
		
		else if(location == "roomNeoSushi8" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("walls") || input.Contains("passage") || input.Contains("narrow"))){
			log = "The narrow passage walls are dripping wet with the toxic pestilent fluid that flows to the south.";
		}
		
		else if(location == "roomNeoSushi8" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("water") || input.Contains("liquid") || input.Contains("flow"))){
			log = "The water flows through the north to the south tunnel through the narrow passage and for moments it appears to swallow half of the Sentry Gun.";
		}
		
		else if(location == "roomNeoSushi9" && (input.Contains("lock") || input.Contains("close"))){
			log = "You try but it is impossible.";
		}
		
		else if(location == "roomNeoSushi9" && (input.Contains("look") || input.Contains("examine")) && input.Contains("stairs")){
			log = "The stairs lead up into the NeoSushi Tower through an iron hatch. Nobody has used these in a long time, probably since the corporation installed the sentry gun.";
		}
		
		else if(location == "roomNeoSushi9" && RoomNeoSushi9_exit3.isOpen == 1 && input.Contains("open") && input.Contains("sentry") && input.Contains("gun")){
			log = "You opened the panel but halfway through it got stuck open; looks like the Taser overheated the whole metal structure as well." + log;
			sentrygun2.status = "The panel on the Sentry Gun is open; you see a Mini-Data port inside between all the smoke that is popping out of the fried circuits.";
			// Once it is open, the close branch below refuses to shut it again.
			RoomNeoSushi9_exit3.isOpen = 0;
		}else if(location == "roomNeoSushi9" && RoomNeoSushi9_exit3.isOpen == 0 && input.Contains("close") && input.Contains("sentry") && input.Contains("gun")){
			log = "The panel is stuck open; all that heat the Taser produced probably expanded the small compartiment metal door.";
		}
		
		else if(location == "roomNeoSushi9" && RoomNeoSushi9_exit3.isOpen == 1 && (input.Contains("look") || input.Contains("examine")) && input.Contains("panel") && input.Contains("sentry")){
			log = "You examine the metal panel a bit more. It seems to provide access to the Sentry Gun circuits to run maintenance routines.";
		}
		
		else if(location == "roomNeoSushi9" && RoomNeoSushi9_exit3.isOpen == 0 && taikoQRS.works == 0 && (input.Contains("look") || input.Contains("examine")) && input.Contains("panel") && input.Contains("sentry")){
			log = "It's stuck but good. You won't be able to close it down again.";
		}
		
		else if(location == "roomNeoSushi9" && RoomNeoSushi9_exit3.isOpen == 0 && taikoQRS.works == 1 && (input.Contains("look") || input.Contains("examine")) && input.Contains("panel") && input.Contains("sentry")){
			log = "The panel is stuck open. Your Taiko-QRS Belt is pluged in to the Mini-Data port on the panel.";
		}
		
		else if(location == "roomNeoSushi9" && RoomNeoSushi9_exit3.isOpen == 0 && taikoQRS.works == 2 && (input.Contains("look") || input.Contains("examine")) && input.Contains("panel") && input.Contains("sentry")){
			log = "The panel is stuck open. You wired the Taiko-QRS Belt to the Mini-Data port and yourself to the Taiko.";
		}
		
		else if(location == "roomNeoSushi9" && RoomNeoSushi9_exit3.isOpen == 0 && (input.Contains("look") || input.Contains("examine")) && (input.Contains("data") || input.Contains("port") || input.Contains("circuits"))){
			log = "The Taser appears to have affected only the AI chip routines and the logic circuits, the ethernet module seems to be working, so the Mini-Data port is fully functional.";
		}
		
		else if(location == "roomNeoSushi9" && (RoomNeoSushi9_exit3.isOpen == 1 || RoomNeoSushi9_exit3.isOpen == 0) && (input.Contains("look") || input.Contains("examine")) && input.Contains("panel")){
			log = "What panel are you talking about?";
		}

		//disconnect
		else if(location == "roomNeoSushi9" && (input.Contains("disconnect") || input.Contains("unplug") || input.Contains("unwire") || input.Contains("disconnect")) && (input.Contains("qrs") || input.Contains("taiko")) && Taiko_Sprite_State != 0 && doors_hack1 == 1 && doors_hack2 == 1 && doors_hack3 == 1 && temperature == 1 && Sarah5.follow == 1){//only if you finished the game moves
			// This resets the belt, marks exit2 open (isOpen 0), stops the sprite and unlocks
			// RoomNeoSushi9_exit1.
			taikoQRS.works = 0;
			RoomNeoSushi9_exit2.isOpen = 0;
			taikoQRS.turn = false;
			sentrygun2.status = "You disconnected from the Sentry Gun panel and you can already hear Sarah footsteps on the room above.";
			Taiko_Sprite.StopAnim();
			Taiko_Sprite_State = 0;
			RoomNeoSushi9_exit1.isLocked = 0;
			RoomNeoSushi9_exit1.openable = true;
		}
		
		else if(location == "roomNeoSushi9" && (taikoQRS.works == 1 || taikoQRS.works == 2) && (input.Contains("unplug") || input.Contains("disconnect") || input.Contains("unwire")) && (input.Contains("taiko") || input.Contains("belt") || input.Contains("qrs") || input.Contains("taiko-qrs"))){
			log = "You can't disconnect until you help Sarah to open the doors!";
		}
		
		//connect taiko belt to sentry gun and data port
		else if(location == "roomNeoSushi9"  && RoomNeoSushi9_exit3.isOpen == 0 && taikoQRS.works == 0 && (input.Contains("plug") || input.Contains("connect") || input.Contains("wire")) && (input.Contains("taiko") || input.Contains("belt") || input.Contains("qrs") || input.Contains("taiko-qrs")) && (input.Contains("sentry") || input.Contains("data") || input.Contains("port") || input.Contains("panel"))){
			log = "(The Taiko-QRS is now wired)";
			sentrygun2.status = "The panel on the Sentry Gun is open; you connected the Taiko-QRS to the Sentry Gun Mini-Data port.";
			// works 1 marks exit2 closed (isOpen 1), moves the belt into the inventory and shows
			// the "set" sprite.
			taikoQRS.works = 1;
			RoomNeoSushi9_exit2.isOpen = 1;
			taikoQRS.location = Inventory.location;
			Taiko_Sprite.PlayAnim("set");
			Taiko_Sprite_State = 1;
			AudioSource_Misc3.PlayOneShot(Taiko_Set, 4);
		}
		
		else if(location == "roomNeoSushi9" && RoomNeoSushi9_exit3.isOpen == 0 && (taikoQRS.works == 1 || taikoQRS.works == 2) && (input.Contains("plug") || input.Contains("connect") || input.Contains("wire")) && (input.Contains("taiko") || input.Contains("belt") || input.Contains("qrs") || input.Contains("taiko-qrs")) && (input.Contains("sentry") || input.Contains("data") || input.Contains("port") || input.Contains("panel"))){ 
			log = "It is already done, so you just check the connections to make sure everything is as it should.";
		}
		
		else if(location == "roomNeoSushi9" && RoomNeoSushi9_exit3.isOpen == 1 && taikoQRS.works == 0 && (input.Contains("plug") || input.Contains("connect") || input.Contains("wire")) && (input.Contains("taiko") || input.Contains("belt") || input.Contains("qrs") || input.Contains("taiko-qrs")) && (input.Contains("sentry") || input.Contains("panel"))){
			log = "You can't plug it without opening the panel first.";
		}
		
		//Info about my belt
		else if(object.Equals(taikoQRS.location, Inventory.location) && taikoQRS.works == 0 && (input.Contains("look") || input.Contains("examine")) && input.Contains("belt")){
			log = "You are wearing the portable Taiko-QRS Belt, the one and only QRS that can be carried with you at all times. This particular model can be pluged into any USB Port to wire yourself to the a private network.";
		}
		
		else if(object.Equals(taikoQRS.location, Inventory.location) && taikoQRS.works == 1 && (input.Contains("look") || input.Contains("examine")) && (input.Contains("taiko") || input.Contains("taiko-qrs") || input.Contains("belt"))){
			log = "Your Taiko-QRS Belt is currently pluged into the Sentry Gun's Mini-Data port.";
		}
		
		else if(object.Equals(taikoQRS.location, Inventory.location) && taikoQRS.works == 2 && (input.Contains("look") || input.Contains("examine")) && (input.Contains("taiko") || input.Contains("taiko-qrs") || input.Contains("belt"))){
			log = "Your Taiko-QRS Belt is currently pluged into the Sentry Gun's Mini-Data port. You, on the other hand, are connected to the Taiko-QRS yourself.";
		}
		
		else if(!object.Equals(taikoQRS.location, Inventory.location) && (input.Contains("look") || input.Contains("examine")) && input.Contains("belt")){
			log = "It is a taiko-qrs belt.";
		}
		
		else if(!object.Equals(taikoQRS.location, Inventory.location) && (input.Contains("take") || input.Contains("off")) && input.Contains("belt")){
			log = "Losing your pants in the middle of the game? not an option.";
		}
		
		else if(object.Equals(taikoQRS.location, Inventory.location) && (input.Contains("take") || input.Contains("off")) && input.Contains("belt")){
			log = "You have the Taiko-QRS Sarah gave you attached to your belt, taking it off is not an option.";
		}
		
		//connect myself to taiko
		else if(location == "roomNeoSushi9"  && RoomNeoSushi9_exit3.isOpen == 0 && taikoQRS.works == 1 && (input.Contains("plug") || input.Contains("connect") || input.Contains("wire")) && (input.Contains("me") || input.Contains("myself")) && (input.Contains("taiko") || input.Contains("qrs") || input.Contains("taiko-qrs"))){
			log = "(You plug yourself to the Taiko-QRS on your belt)";
			taikoQRS.works = 2;
			taikoQRS.turn = true;
			sentrygun2.status = "The panel on the Sentry Gun is open; you are connected to the Sentry Gun network through the Taiko-QRS on your belt. Lights begin to flicker on your prosthetic arm.";
			Taiko_Sprite.PlayAnim("ready");
			Taiko_Sprite_State = 2;
			AudioSource_Misc3.PlayOneShot(Taiko_Ready, 4);
		}
		
		else if(location == "roomNeoSushi9"  && RoomNeoSushi9_exit3.isOpen == 0 && taikoQRS.works == 2 && (input.Contains("plug") || input.Contains("connect") || input.Contains("wire")) && (input.Contains("me") || input.Contains("myself")) && (input.Contains("taiko") || input.Contains("qrs") || input.Contains("taiko-qrs"))){
			log = "You are already connected to the Taiko-QRS belt.";
		}
		
		else if(location == "roomNeoSushi9"  && taikoQRS.works == 0 && (input.Contains("plug") || input.Contains("connect") || input.Contains("wire")) && (input.Contains("me") || input.Contains("myself")) && (input.Contains("taiko") || input.Contains("qrs") || input.Contains("taiko-qrs"))){
			log = "You need to plug the Taiko-QRS to something first.";
		}
		
		else if(location == "roomNeoSushi9"  && RoomNeoSushi9_exit3.isOpen == 0 && taikoQRS.works == 2 && (input.Contains("look") || input.Contains("examine")) && (input.Contains("arm") || input.Contains("lights"))){
			log = "Your prosthetic arm is sending and receiving PING signals to the Taiko-QRS Belt.";
		}
		
		//turning belt on
		else if(location == "roomNeoSushi9" && object.Equals(taikoQRS.status, taikoQRS.turn_on)){
			Taiko_Sprite.PlayAnim("on");
			Taiko_Sprite_State = 3;
			log = "[ CONNECTION INITIALIZED ]";
			location = "roomHack1";
			// InvertAllMaterialColors is called again when leaving roomHack2, pairing these two
			// calls.
			InvertAllMaterialColors();
			taikoQRS.turn = false;
			vPod0_Holder.SetActiveRecursively(true);
			audio.PlayOneShot(TaikoConnect, 0.7f);
		}else if(location == "roomHack1" && input.Contains("ramon") && input.Contains("valdez") && input.Contains("f2184234") && c0re.works == 0){
			c0re.works = 1;
			vPod0_Holder.SetActiveRecursively(false);
			vPod3_Holder.SetActiveRecursively(true);
			log = "\"- Welcome back Mr.Valdez.\", says the sphere and spins away from you.";
			audio.PlayOneShot(TaikoWelcome, 0.8f);
			location = "roomHack2";
			c0re.location = "roomHack2";
			c0re.status = "The white sphere stays at a safe distance from you. Enormous data banks slowly float in front of you like closed folders, waiting to be accessed.";
			Sarah5.location = "roomHack2";
			// moveCountStart 1 means moveCount now advances on every command; the disconnect
			// timing at the end of the hack reads it.
			moveCountStart = 1;
			vPod3_Holder.SetActiveRecursively(false);
			vPod0_Holder.SetActiveRecursively(true);
		}else if(location == "roomHack2" && input =="[give me a hard copy]"){
			log = "(The white sphere flies back to you)\n\"- Mr.Valdez! you don't have clearence to get prints yet. Perhaps if you work hard someday you will. Right now, I'm afraid I will have to report this.\" says the white sphere and spins away again."; 
		}else if(location == "roomHack2" && input == "[prism]"){
			log = "(The white spehere flies back to you)\n\"- That function is disabled Mr.Valdez, in here what you see is what you get.\", yells the white sphere.";
		}else if(location == "roomHack2" && input =="[swipe left]"){
			c0re.worksDesc = "floating";
			var q3status1_2 = new string [] {	"You move your virtual hand through the space and the data banks begin flying to the left."
											   ,"After swiping the data banks to the left you see new ones come up in front of you."
											   ,"The data banks fly across the fields of information to the left where they regroup and come back at you from the right."
											   ,"Swipping your hand in the air moves the data banks to the left."
											   ,"With a single stroke of your hand, the data bank goes flying ot the left."
			};
			log = "You move the data banks to the left.";
			seed = c0re.works;
			// The loop rerolls until the value changes. From works 3 it keeps drawing until
			// Random.Range(0, 5) returns 0, 1, 2 or 4; each draw succeeds with chance 4 in 5.
			while(seed == c0re.works){
				seed = Random.Range(0, 5);
			}
			c0re.works = seed;
			// print writes the new value to the Unity console.
			print(c0re.works);
			// Landing on works 4 while Sarah5.follow is still 0 shows the "bigger bank" hint. In
			// the enhance branch, works 4 is the doors routine and works 2 the temperature
			// routine.
			if(c0re.works == 4 && Sarah5.follow == 0){
				audio.PlayOneShot(qrsSwipeRight, 0.4f);
				c0re.status = "The data banks fly through the information flow to the right and the one floating in front of you looks rather bigger than the other ones.";
			}else{
				audio.PlayOneShot(qrsSwipeRight, 0.4f);
				c0re.status = q3status1_2[Random.Range(0,q3status1_2.Length)];				
			}
		}else if(location == "roomHack2" && input=="[swipe right]"){
			c0re.worksDesc = "floating";
			var q3status2_2 = new string [] {	 "You swipe the data banks in front of you to the right."
			                                    ,"You move your hand through the air and swipe the data banks to the right."
			                                    ,"Data banks fly to the right after you swipe them."
			                                    ,"The data banks move to the right after you swipe it with your hand."
			};
			log = "You move the data banks to the right.";
			seed = c0re.works;
			while(seed == c0re.works){
				seed = Random.Range(0, 5);
			}
			c0re.works = seed;
			print(c0re.works);
			if(c0re.works == 4 && Sarah5.follow == 0){
				audio.PlayOneShot(qrsSwipeRight, 0.4f);
				c0re.status = "The data banks fly through the information flow to the right and the one floating in front of you looks rather bigger than the other ones.";
			}else{
				audio.PlayOneShot(qrsSwipeRight, 0.4f);
				c0re.status = q3status2_2[Random.Range(0,q3status2_2.Length)];				
			}
		}else if(location == "roomHack2" && input =="[enhance]"){
			if(object.Equals(c0re.worksDesc, "unfolded") && c0re.works != 4 && c0re.works != 2){
				c0re.worksDesc = "enhanced";
				var q3types_2 = new string [] {   "The data bank zooms in revelating code used to manage the water filter installed on all floors."
				                                    , "You zoom into the data bank and read code used to calculate NeoSushi employees salaries."
				                                    , "The data bank zooms in through the information space and you see code used to keep suppliers personal information updated."
				                                    , "Moving your hand through the air zooms the data bank in and you watch code used to manage air filters through the tower floors."				
				};
				audio.PlayOneShot(qrsEnhance, 1);
				c0re.status = q3types_2[Random.Range(0,q3types_2.Length)];
				log = "You enhanced the data bank.";
			}else if(object.Equals(c0re.worksDesc, "enhanced")){
				log = "This data bank is already enhanced.";
			}else if(object.Equals(c0re.worksDesc, "unfolded") && c0re.works == 4 && Sarah5.follow == 0){
				Sarah5.follow = 1;
				audio.PlayOneShot(qrsEnhance, 1);
				c0re.status = "The data bank zooms in all around you like a sheet of metalic paper that stretches on the virtual space. The source code in here is used to run maintenance routines on the tower's doors.";
				log = "You enhanced the data bank.";
				c0re.worksDesc = "enhanced";
			}else if(object.Equals(c0re.worksDesc, "unfolded") && c0re.works == 2){
				audio.PlayOneShot(qrsEnhance, 1);
				c0re.status = "You watch data banks zooms out and fade while the one you have in your hand unfolds all around you. It looks like a routine to control the tower's temperature.";
				log = "You enhanced the data bank.";
				c0re.worksDesc = "enhanced";
			}else{
				log = "You first need to unfold the data bank.";
			}
		}else if(location =="roomHack2" && input == "[grab]"){
			if(object.Equals(c0re.worksDesc, "floating")){
				c0re.worksDesc = "grabbed";
				var q3grabb2 = new string [] {	 "You grab a data bank that was floating still in front of you."
												,"With a single movement you grab the data bank that was floating nearby you with a hand."
												,"You move your hand through the space and grab a data bank floating in front of you."
												,"The data bank floating in front of you stays still while you grab it."
				};
				audio.PlayOneShot(qrsSwipeRight, 0.4f);
				c0re.status = q3grabb2[Random.Range(0,q3grabb2.Length)];
				log = "You grab it.";
				print("works = " + c0re.works);
			}else{
				log = "You already have it on your hand!";
			}
		}else if(location == "roomHack2" && input == "[unfold]"){
			if(object.Equals(c0re.worksDesc, "grabbed")){
				c0re.worksDesc = "unfolded";
				var qnbl2 = new string [] {	 "You show the palm of your hand in the air and make a motion the computer understands as unfolding. The data bank unfolds in your hand revelating source code."
											,"Unfolding the data bank in your hand reveals source code of some sort."
											,"You unfold the data bank in your hand like a small origami. There is source code of some sort in there."
											,"The data bank unfolds in your hand like a piece of paper would, showing source code inside."
				};
				audio.PlayOneShot(qrsSwipeRight, 0.4f);
				c0re.status = qnbl2[Random.Range(0,qnbl2.Length)];
				log = "You unfolded it.";
			}else if(object.Equals(c0re.worksDesc, "unfolded")){
				log = "It is already unfolded";
			}else if(object.Equals(c0re.worksDesc, "enhanced")){
				log = "This data bank is enhanced and unfolded right now, your request returns a command error.";
			}else{
				log = "You can't do that until you grab the data bank.";
			}
		}else if(location =="roomHack2" && object.Equals(c0re.worksDesc, "enhanced") && doors_hack1 == 0 && c0re.works == 4 && Sarah5.follow == 1 && input.Contains("[192.168.28.18=8]")){
			c0re.status = "You move your hand in the air and a virtual keyboard appears in front of you. After typing the code a big red sign says \"LOBBY DOORS UNLOCKED\" and vanishes away. Kore's Digital Eye on the horizon seems to be busy with other tasks, but for a brief moment, seemed to notice you.";
			log = "(You unlocked the lobby doors)\n\"- Hey what you are doing down there? hurry up, man.\" whispers Sarah.";
			doors_hack1 = 1;
			audio.PlayOneShot(TaikoOkay,1);
			if(p20Points == false){
				AddScore (100);
				p20Points = true;
			}
		}else if(location =="roomHack2" && object.Equals(c0re.worksDesc, "enhanced") && doors_hack1 != 0 && c0re.works == 4 && Sarah5.follow != 1 && input.Contains("[192.168.28.18=8]")){
			log = "Your attempts to unlock the doors fail.";
			
		}else if(location =="roomHack2" && object.Equals(c0re.worksDesc, "enhanced") && doors_hack2 == 0 && c0re.works == 4 && Sarah5.follow == 1 && input.Contains("[203.0.113.91=4]")){
			c0re.status = "After moving your hand in the air and a virtual keyboard shows up right in front of you. You type the code and a big red sign says \"LAB DOORS UNLOCKED\" and fades away.";
			log = "(You unlocked the lab doors)\n\"- Man you're slow.. hurry up will ya? they can spot us if you keep being this slow!\" whispers Sarah.";
			doors_hack2 = 1;
			audio.PlayOneShot(TaikoOkay,1);
			if(p21Points == false){
				AddScore (50);
				p21Points = true;
			}
		}else if(location =="roomHack2" && object.Equals(c0re.worksDesc, "enhanced") && doors_hack2 != 0 && c0re.works == 4 && Sarah5.follow != 1 && input.Contains("[203.0.113.91=4]")){
			log = "Your attempts to unlock the doors fail.";

		}else if(location =="roomHack2" && object.Equals(c0re.worksDesc, "enhanced") && doors_hack3 == 0 && c0re.works == 4 && Sarah5.follow == 1 && input.Contains("[203.0.113.21=3]")){
			c0re.status = "Moving your hand through the space shows a virtual keyboard where you input the code. Right after, a big red sign displays \"ENTRANCE DOORS UNLOCKED\".";
			// The reply depends on whether the other two doors and the temperature are done,
			// giving four variants.
			if(doors_hack2 == 0 || doors_hack1 == 0){
				if(temperature == 0){
					log = "(You unlocked the entrance doors)\n\"- Sweet, now just open the rest and set the tower temperature to match the one of the sewers or I won't be able to get you out.\", whispers Sarah.";
				}else{
					log = "(You unlocked the entrance doors)\n\"- Sweet, now open the rest before someone notices you in there.\", whispers Sarah.";
				}
			}else{
				if(temperature == 0){
					log = "(You unlocked the entrance doors)\n\"- Smith was right about you after all. Now set the tower temperature to match the one of the sewers or I won't be able to get you out.\", whispers Sarah.";
				}else{
					log = "(You unlocked the entrance doors)\n\"- Smith was right about you... okay, let's get going.\", whispers Sarah.";
				}
			}
			doors_hack3 = 1;
			audio.PlayOneShot(TaikoOkay,1);
			if(p22Points == false){
				AddScore (60);
				p22Points = true;
			}
			// Camaras is started by name so that the StopCoroutine("Camaras") call at the end of
			// the hack can stop it. In Unity, the string form of StopCoroutine only stops
			// coroutines started with the string form.
			StartCoroutine("Camaras");
		}else if(location =="roomHack2" && object.Equals(c0re.worksDesc, "enhanced") && doors_hack3 != 0 && c0re.works == 4 && Sarah5.follow != 1 && input.Contains("[203.0.113.21=3]")){
			log = "Your attempts to unlock the doors fail.";

		}else if(location =="roomHack2" && input == "[tower temp 7c]" && object.Equals(c0re.worksDesc, "enhanced") && c0re.works == 2){
			if(temperature == 0){
				temperature = 1;
				audio.PlayOneShot(TaikoOkay);
				log = "(You lowered the NeoSushi Tower temperature to 7c)";
				c0re.status = "The Core focus its Eye only on you when the temperature begins to drop. Millions of virtual representations of NeoSushi's employees turn their heads at where the Core's enormous eye is looking; but they fail to see you.";
			}else{
				log = "(You changed the temperature already)\nKore digital's eye is fixed to your position, following every move you take.";
			}
		}else if(location == "roomHack2" && doors_hack1 == 1 && doors_hack2 == 1 && doors_hack3 == 1 && temperature == 1 && moveCountStart == 0){
			moveCountStart = 1;
		}else if(location == "roomHack2" && moveCount < 19 && moveCountStart == 1 && (input.Contains("unplug") || input.Contains("unwire") || input.Contains("disconnect") || input.Contains("exit"))){
			if(moveCount <= 5){
				log = "A big sign pops up in front of you. \"Shutting down. Installing upgrades 1 / 454. Please hold on.\". You panic.";
			}else if(moveCount >= 5 && moveCount <= 8){
				log = "A sign pops up in front of you. \"Installing upgrades... 255 / 454. Please hold on.\". You begin to cry.";
			}else if(moveCount >= 9 && moveCount <= 11){
				log = "A new sign pops up in front of you. \"Installing upgrades... 453 / 454. Please hold on.\". You try to hide but it's useless.";
			}else if(moveCount >= 12 && moveCount <= 19){
				
				// Camaras is stopped before the vPod holders are hidden and the player returns.
				StopCoroutine("Camaras");
				
				// All eight vPod holders are hidden, whichever of them are active.
				vPod0_Holder.SetActiveRecursively(false);
				vPod1_Holder.SetActiveRecursively(false);
				vPod2_Holder.SetActiveRecursively(false);
				vPod3_Holder.SetActiveRecursively(false);
				vPod4_Holder.SetActiveRecursively(false);
				vPod5_Holder.SetActiveRecursively(false);
				vPod6_Holder.SetActiveRecursively(false);
				vPod7_Holder.SetActiveRecursively(false);
				
				log = "(You disconnected just in time!)";
				audio.PlayOneShot(TaikoEnd);
				location = "roomNeoSushi9";
				InvertAllMaterialColors();
				taikoQRS.turn = false;
				taikoQRS.turn_reason = "It is not secure to connect to the intranet again after their system became aware of your intrusion.";
				// The counter is switched off and reset, and taikoQRS.status is set to turn_off,
				// so the branch that entered roomHack1 does not fire again.
				moveCountStart = 0;
				moveCount = 0;
				taikoQRS.status = taikoQRS.turn_off;

				AudioSource_BackgroundMusic.Stop();
				// RoomNeoSushi9_exit2 is marked closed (isOpen 1) and the hatch's custom message
				// is set; the belt itself is unplugged by the roomNeoSushi9 disconnect branch.
				RoomNeoSushi9_exit2.isOpen = 1;
				RoomNeoSushi9_exit1.custom_message_desc = "Having changed the tower temperature, all you need to do now is to open the hatch.";
				if(p23Points == false){
					AddScore (150);
					p23Points = true;
				}
			}
		}else if(location == "roomHack2" && moveCount < 19 && moveCountStart == 0 && (input.Contains("unplug") || input.Contains("unwire") || input.Contains("disconnect") || input.Contains("exit"))){
			log = "You still have work to do!";
		}
		
		//tube
		else if(object.Equals(Melina.location, "RoomX") && location == "roomE8" && (input.Contains("west") && input.Contains("booth") && input.Contains("use") && input.Contains("multi-card") || input.Contains("west") && input.Contains("booth") && input.Contains("slide") && input.Contains("multi-card") || input.Contains("booth") && input.Contains("slide") && input.Contains("multi-card") || input.Contains("booth") && input.Contains("use") && input.Contains("multi-card"))){
			log = "You can't use your multi-card on an occupied pleasure booth!";
		}
		
		else if(location == "roomE" && (input.Contains("door") || input.Contains("window") || input.Contains("punch") || input.Contains("attack") || input.Contains("kill") || input.Contains("shoot") || input.Contains("jump") || input.Contains("grab") || input.Contains("take") || input.Contains("attack") || input.Contains("get inside"))){
			log = "You cannot do that from the roof. It will be too dangerous to move that much.";
		}
		
		else if(location == "roomNeoSushi5" && (input.Contains("look") || input.Contains("examine")) && input.Contains("floor")){
			log = (string)RoomNeoSushi5_exit2.look;
		}

		else if(location == "roomNeoSushi3" && input.Contains("listen")){
			log = "You hear a drain somewhere near around here.";

		}else if(location == "roomNeoSushi5" && input.Contains("listen")){
			log = "The drain makes a guttural noise that echoes across the tunels.";
			
		}else if(location == "roomA" && input.Contains("listen")){
			log = "You hear nothing but the rain against your window.";
		
		}else if((location == "roomF" || location == "roomF1" || location == "roomF2" || location == "roomF3" || location == "roomF4" || location == "roomF5") && input.Contains("listen")){
			log = "You can barely hear yourself think with the music this loud!";
		}else if(location != "roomA" && location != "roomNeoSushi5" && location != "roomNeoSushi3" && location != "roomF" && location != "roomF1" && location != "roomF2" && location != "roomF3" && location != "roomF4" && location != "roomF5" && input.Contains("listen")){
			log = "You hear nothing outside the ordinary here.";
		}
		
		//Smell
		else if(input == "smell"){
			if(location == "roomA"){
				log = "It has been long since you've been here, it smells pretty bad.";
			}else if(input == "smell" && location == "roomE" || location == "roomE1" || location == "roomE1B" || location == "roomE2" || location == "roomE3" || location == "roomE4" || location == "roomE5" || location == "roomE6" || location == "roomE7" || location == "roomE8" || location == "roomE9"){
				log = "A hundred different smells get through your nose. Fried food mixed with urine mostly.";
			}else if(input == "smell" && location == "roomTube"){
				log = "The synthesized perfume these girls wear has illegal pheromones. It makes you want to stay in here two days... doing more than just smelling.";
			}else{
				log = "You smell nothing out of the ordinary for a place like this.";
			}
		}
		
		else if(location == "roomHack1" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("brick") || input.Contains("wall"))){
			log = "That must be the NeoSushi firewall. You will need someone's password to get in here. Maybe a NeoSuhi employee?";
		}
		
		else if(location == "roomHack2" && (input.Contains("look") || input.Contains("examine")) && input.Contains("sphere")){
			log = (string)c0re.look;
		}
		
		else if(location == "roomHack2" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("people") || input.Contains("employees"))){
			log = "The infinite row of employees fly around the intranet like bees in a hive.";
		}
		
		else if(location == "roomHack2" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("kernel") || input.Contains("artificial"))){
			log = "You haven't seen software like this Kernel before. Big as a mountain and hundreds of years beyond your comprehension.";
		}
		
		else if(location == "roomHack2" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("vpod") || input.Contains("phone"))){
			log = "Sarah modified this Taiko-QRS to stream images from her vPod. The reception down here is bad, but enough for the job.";
		}
		
		else if(location == "roomHack2" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("data bank") || input.Contains("banks") || input.Contains("files"))){
			log = "Most are routines NeoSushi employees need for their everyday work. The doors and tower temperature routines must be in here somewhere.";
		}
		
		else if(location == "roomHack2" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("cloaking") || input.Contains("device"))){
			log = "It is the bright glow you have around you all the time, it keeps everyone else from seeing you here.";
		}
		
		else if(location == "roomHack2" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("cloud") || input.Contains("information"))){
			log = "Millions of files float through NeoSushi intranet. Some of them fly so fast you can only catch a glimpse of their trail.";
		}
		
		else if(location == "roomTower1" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("computer") || input.Contains("wastes"))){
			log = "They look really old. No one has been in here for a long time.";
		}
		
		else if(location == "roomTower1" && input.Contains("smell")){
			log = "You can't smell anything past the stench in your clothes.";
		}
		
		else if(location == "roomTower1" && (input.Contains("look") || input.Contains("examine")) && input.Contains("sarah")){
			log = "Looks like she's in a hurry for you to follow her. Something's strange about the whole setup though.";
		}
		
		else if(location == "roomTower1" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("floor") || input.Contains("hatch"))){
			log = "There is nothing unusual about the iron hatch you used to get in here.";
		}
		
		else if(location == "roomTower1" && (input.Contains("take") || input.Contains("grab") || input.Contains("pick")) && input.Contains("computer")){
			log = "You can't expect to carry these with you!";
		}
		
		else if(location == "roomSubway1" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("terminal") || input.Contains("iseeyou"))){
			log = (string)TicketMachine.look;
		}
		
		else if(location == "roomSubway2" && (input.Contains("look") || input.Contains("examine")) && (input.Contains("scanner") || input.Contains("plexiglass") || input.Contains("security"))){
			log = "You can't see what's behind, but one thing is for sure; they're paying attention.";
		}

		else if((location == "roomTower1" || location == "roomSubway2") && (input.Contains("look") || input.Contains("examine")) && (input.Contains("people") || input.Contains("tourists"))){
			log = "They are everywhere you turn, most of them are minding their own business.";
		}
		
		else if(location == "roomC" && input == "climb up" && AudioSource_Misc3.isPlaying == false && object.Equals(Player.pos, Player.standing) || location == "roomC" && input == "climb up the ladder" && AudioSource_Misc3.isPlaying == false && object.Equals(Player.pos, Player.standing)){
			AudioSource_Misc3.loop = false;
			AudioSource_Misc3.clip = upmetal_stairs;
			AudioSource_Misc3.PlayOneShot(upmetal_stairs,1);
		}else if(input == "wait"){
			var waitnow = new string [] {"You wait a few moments and the time fly amazingly fast."
										,"Waiting is good, so you wait."
										,"You wait for a few moments until you feel more up to it."
										,"You wait for a few moments and then you wait a bit more just to see what happens."
										,"You just waited a few moments and to your amazement, you are still here."
										,};
			log = "\"" + waitnow[Random.Range(0,waitnow.Length)] + "\"";
		}else if(input == "open" || input == "open "){
			log = "Type OPEN Object to be able to open objects.";
		}else if(input == "use window"){
			log = "Type \"go through window\" instead. It will only work if you are near a window that can be used in that way.";
		}else if(input.Contains("use multi-card") && object.Equals(CreditCard.location, Inventory.location)){
			log = "Type USE MULTI-CARD WITH Object to be able to pay with your multicard. Also, remember you have limited Credits, so READ it from time to time.";
		}else if(input.Contains("use multi-card") && !object.Equals(CreditCard.location, Inventory.location)){
			log = "You don't have a MULTI-CARD!";
		}else if(input == "dance"){
			log = "This is not the time to play around! (maybe later)";
		}else if(input == "whistle"){
			log = "It is something you never quite managed to learn how to do.";
		}else if(input == "cry"){
			log = "You cry like a little boy who just stomp over his hamster.";
		}else if(input == "laugh"){
			log = "You try but you're too nervous.";
		}else if(input == "rub eyes"){
			log = "You see the world a bit more clear now.";
		}else if(input == "fuck" || input == "fuck you"){
			log = "Try giving the game a chance instead of just cursing like that. It will pay of I promise.";
		}else if (input == "take" || input == "take " || input =="get "  || input == "grab "){
			log = "Type TAKE/GET/GRAB Object Name to take the object and put it in your inventory.";
		}else if (input == "lock" || input == "lock "){
			log = "Type LOCK Object to be able to lock objects";
		}else if(input == "unlock" || input == "unlock "){
			log = "Type UNLOCK Object to be able to unlock objects.";
		}else if(input == "use" || input == "use "){
			log = "Type USE Object Name to be able to use an object in the world.";
		}else if(input == "touch" || input == "touch "){
			log = "Type TOUCH Person to touch someone. As a general rule, it is of no use to touch something more than a person.";
		}else if(input.Contains("use ") && input.Contains(" on ") || input.Contains("use ") && input.Contains(" in ") || input.Contains("use ") && input.Contains(" with ")){
			log = "You cannot use it that way.";
		}else if(input.Contains("jump")){
			log = "Type JUMP DIRECTION to be able to jump. Be warned though, you cannot you jump like an idiot any time you want. Just when the ocassion calls it.";
		}else if(input == "help"){
			log = "This game came with a manual, please give it a good read if you're stuck.";
		}else if(input == "version"){
			log = "Cypher - Cyberpunk Text Adventure Version 1.0 -+- Copyright 2012 by CytazaBrothers. Thanks for playing.";
		}else if(input == "attack" || input == "attack "){
			log = "Type ATTACK Person to use your mighty attacks on someone. Be careful though, they may attack back.";
		}else if(input == "turn" || input == "turn "){
			log = "Type TURN Object ON/OFF to turn anything that can be turned on or off.";
		}else if(input == "show" || input == "show "){
			log = "Type SHOW Object to Person if you want to show something to someone.";
		}else if(input == "close" || input == "close "){
			log = "Type CLOSE Object to close something that is currently open.";
		}else if(input == "look " || input == "look at " || input == "look" || input == "look at"  || input == "look door" ||input == "look around" ){
			log = "Type LOOK Object to take a close look at something. You can also type EXAMINE Object instead. In case of doors and windows, refer to the location too.";
		}else if(input == "look west" || input == "look south"  || input == "look north"  || input == "look east"){
			log = "There's nothing useful there.";
		}else if(input == "look west door" || input == "look south door"  || input == "look north door"  || input == "look east door"){
			log = "You don't see any door in that direction.";
		}else if(input == "examine" || input == "examine "){
			log = "Type EXAMINE Object to take a close look at something. You can also type LOOK AT Object instead.";			
		}else if(input == "climb down" || input == "climb up" || input == "climb down " ||  input == "climb up "){
			log = "You can't climb here.";
		}else if(input == "climb" || input == "climb "){
			log = "Type CLIMB UP / CLIMB DOWN to climb objects or locations.";
		}else if(input == "go up" || input == "go upstairs" || input == "go downstairs" || input == "go down" || input == "go north" || input == "go south" || input == "go east" || input == "go west" || input == "go up " || input == "go down "  || input == "go north " || input == "go south " || input == "go east " || input == "go west "){
			log = "You can't go in that direction.";
		}else if(input == "go" || input == "go " || input.Contains("walk")){
			log = "Type GO UP / GO DOWN / GO NORTH / GO EAST / GO WEST / GO SOUTH to move in those directions. If you need to go through a small passage or window, use GO THROUGH POSITION WINDOW/PASSAGE.";
		}else if(input == "kiss" || input == "kiss "){
			log = "Type KISS Person to give a sweet melow kiss to someone.";
		}else if(input == "give" || input == "give "){
			log = "Type GIVE Object TO Person to give something to someone. Be warned though, not everyone will accept what you can give.";
		}else if(input == "shoot" || input == "shoot "){
			log = "Type SHOOT Target WITH Weapon to shoot someone. Be warned though, there are consecuences.";
		}else if(input.Contains("shoot") && input.Contains("with taser") && !object.Equals(Taser.location, Inventory.location)){
			log = "You don't have a Taser to shoot with, so you hold your index and thumb finger in the air and yell bang in frustration.";
		}else if(input.Contains("shoot") && input.Contains("with c-gun") && !object.Equals(Gun.location, Inventory.location)){
			log = "Currently you aren't carrying a C-Gun, so you hold your index and thumb finger in the air and yell bang in frustration.";
		}else if(input.Contains("shoot") && input.Contains("with c-gun") && object.Equals(Gun.location, Inventory.location)){
			log = "You move your hand inside your coat and wrap it around the c-gun; but then something in your guts tells you to chill out and think this through.";
		}else if(input.Contains("shoot") && input.Contains("with taser") && object.Equals(Taser.location, Inventory.location)){
			log = "After almost pulling out the Taser from your coat you realize shooting it at this particular moment won't be a good idea.";
		}else if(input == "take all" || input == "grab all"){
			foreach(MyItem x in AllMyItems){
				if(object.Equals(x.location, location) && x.removable == true){
					x.location = Inventory.location;
					AddItem(x);
					// Inventory.count 1 marks the inventory as non-empty for the listing branch,
					// which prints its empty message only when count is 0.
					Inventory.count = 1;
					// The grab sound is stopped and replayed for each item, so each new item cuts
					// off the previous sound.
					AudioSource_grab.Stop();
					AudioSource_grab.loop = false;
					AudioSource_grab.clip = grabitem;
					AudioSource_grab.PlayOneShot(grabitem,0.8f);
					// Each taken item's status is set to turn_off.
					x.status = x.turn_off;
				}
			}
			// got_item is only cleared here, never set, in this method; the reply depends on the
			// value left by code outside it, such as AddItem.
			if(got_item == true){
				log = "You take everything that can be taken and put it inside your plastic trench coat.";
				got_item = false;
			}else{
				log = "You find nothing here.";
			}
					
		}else if(input.Contains("knock")){
			log = "Type KNOCK Door Position to knock on a door.";
			foreach(MyDoor x in AllMyDoors){
				if(object.Equals(x.location, location) && input.Contains((string)x.position) && x.knock == 1){
					log = x.knock_desc;
					// continue skips the no-answer test for a door that answered. A later door in
					// AllMyDoors can still overwrite log, so the last match decides.
					continue;
				}
				if(object.Equals(x.location, location) && input.Contains((string)x.position) && x.knock != 1){
					log = "You knock but no one answers.";
				}
			}
		}else if(input.Contains("unlock")){
			log = "Type UNLOCK Position Door/Window to unlock a door or window.";
			foreach(MyDoor x in AllMyDoors){
				// A door unlocks when it is closed (isOpen 1), locked, openable, and lockeable is
				// true or null; null counts as lockable.
				if(object.Equals(x.location, location) && input.Contains((string)x.position) && x.isOpen == 1 && x.isLocked == 1 && object.Equals(x.openable, true)){
					if(object.Equals(x.lockeable, true) || x.lockeable == null){
						x.isLocked = 0;
						log = "You unlocked it.";
						x.status = x.unlocked;
						continue;
					}
				}
				// The later checks in the door loop cover doors that are already unlocked, not
				// openable or not lockable; continue keeps one door from getting two replies.
				if(object.Equals(x.location, location) && x.isLocked == 0 && input.Contains((string)x.position) && object.Equals(x.openable, true)){
					log = "You try but it is already unlocked!";
					continue;
				}
				if(object.Equals(x.location, location) && input.Contains((string)x.position) && object.Equals(x.openable, false)){
					log = "You try but it's impossible, so you leave it alone.";
					continue;
				}
				if(object.Equals(x.location, location) && input.Contains((string)x.position) && object.Equals(x.lockeable, false)){
					log = "You try but it's impossible, so you leave it alone.";
				}
			}
			// An item unlocks only when the input names both the item and its key, the key's
			// location is "inv" and the key's works is 0. The key's fields are read through
			// UnityRuntimeServices.GetProperty because key is untyped.
			foreach(MyItem x in AllMyItems){
				// Candidate items are either in the room or carried ("inv").
				if(x.openable == true && input.Contains((string)x.name) && input.Contains((string)UnityRuntimeServices.GetProperty(x.key, "name")) && object.Equals(UnityRuntimeServices.GetProperty(x.key, "location"), "inv")){
					if(object.Equals(x.location, location) || object.Equals(x.location, "inv"))
						if(x.isOpen == 1 && x.isLocked == 1 && object.Equals(UnityRuntimeServices.GetProperty(x.key, "works"), 0)){
							x.isLocked = 0;
							x.openable = true;
							log = "Unlocked!";
							x.status = x.unlocked;
							if(object.Equals(x.name, "briefcase")){
								AudioSource_Misc4.PlayOneShot(UnlockBriefcase,1);
							}
							// break keeps later items from overwriting "Unlocked!".
							break;
						}
				}
				if(x.openable == true && input.Contains((string)x.name) && (object.Equals(x.location, location) || object.Equals(x.location, "inv")) && x.isLocked == 0){
					log = "You try but it is already unlocked!";
					continue;
				}
				if(x.openable == true && input.Contains((string)x.name) && !object.Equals(UnityRuntimeServices.GetProperty(x.key, "location"), "inv") && (object.Equals(x.location, location) || object.Equals(x.location, "inv"))){
					log = "You don't have the key to unlock this.";
					continue;
				}
				// A carried key whose works is 1, like the wet keycard, answers with that key's
				// worksDesc.
				if(x.openable == true && input.Contains((string)x.name) && object.Equals(UnityRuntimeServices.GetProperty(x.key, "location"), "inv") && (object.Equals(x.location, location) || object.Equals(x.location, "inv")) && object.Equals(UnityRuntimeServices.GetProperty(x.key, "works"), 1) && input.Contains((string)UnityRuntimeServices.GetProperty(x.key, "name"))){
					log = (string)UnityRuntimeServices.GetProperty(x.key, "worksDesc");
					continue;
				}
				if(x.openable == true && input.Contains((string)x.name) && object.Equals(UnityRuntimeServices.GetProperty(x.key, "location"), "inv") && (object.Equals(x.location, location) || object.Equals(x.location, "inv"))){
					log = "Type UNLOCK the object WITH item name instead. Look at your inventory for more information on items names.";
					continue;
				}
				if(x.openable == true && input.Contains((string)x.name) && input.Contains((string)UnityRuntimeServices.GetProperty(x.key, "name")) && (object.Equals(x.location, location) || object.Equals(x.location, "inv"))){
					log = "That doesn't work.";
					continue;
				}
				if(x.openable == false && input.Contains((string)x.name)){
					log = "You can't do that!";
				}
			}
		}else if(input.Contains("lock")){
			log = "Type LOCK Position Door/Window to lock a door or window.";
			foreach(MyDoor x in AllMyDoors){
				// A door locks only when it is closed (isOpen 1), unlocked, openable, and
				// lockeable is true or null.
				if(object.Equals(x.location, location) && input.Contains((string)x.position) && x.isOpen == 1 && x.isLocked == 0 && object.Equals(x.openable, true)){
					if(object.Equals(x.lockeable, true) || x.lockeable == null){
						x.status = x.locked;
						x.isLocked = 1;
						log = "You locked it.";
						continue;
					}
				}
				
				if(object.Equals(x.location, location) && x.isOpen == 0 && input.Contains((string)x.position) && object.Equals(x.openable, true)){
					log = "You try but it is open! you need to close it first!";
					continue;
				}
				
				if(object.Equals(x.location, location) && x.isLocked == 1 && input.Contains((string)x.position) && object.Equals(x.openable, true)){
					log = "You realize it was already locked and feel quite embarrassed.";
					continue;
				}
				
				if(object.Equals(x.location, location) && input.Contains((string)x.position) && object.Equals(x.openable, false)){
					log = "You try but it's impossible, so you leave it alone.";
					continue;
				}
				
				if(object.Equals(x.location, location) && input.Contains((string)x.position) && object.Equals(x.lockeable, false)){
					log = "You try but it's impossible, so you leave it alone.";
				}
			}
			
			// Items lock when closed and unlocked. An open item is refused with break; a locked
			// one replies and continues.
			foreach(MyItem x in AllMyItems){
				if(x.openable == true && input.Contains((string)x.name) && (object.Equals(x.location, location) || object.Equals(x.location, "inv")) && x.isOpen == 1 && x.isLocked == 0){
					x.isLocked = 1;
					log = "You locked it.";
					x.status = x.locked;
					if(object.Equals(x.name, "briefcase")){
						AudioSource_Misc4.PlayOneShot(LockBriefcase,1);
					}
					break;
				}
				if(x.openable == true && input.Contains((string)x.name) && (object.Equals(x.location, location) || object.Equals(x.location, "inv")) && x.isOpen == 0 && x.isLocked == 0){
					log = "You need to close it before, otherwise it won't work.";
					break;
				}
				if(x.openable == true && input.Contains((string)x.name) && (object.Equals(x.location, location) || object.Equals(x.location, "inv")) && x.isLocked == 1){
					log = "You try your best, but it is already locked!";
					continue;
				}
				if((x.openable == false || x.openable == true) && input.Contains((string)x.name) && (object.Equals(x.location, location) || object.Equals(x.location, "inv"))){
					log = "That doesn't work.";
				}
			}
		}else if(input.Contains("open")){
			log = "Type OPEN Position Door/Window to open a door or window. Type OPEN Object to open an object.";
			// Door replies use an else-if chain per door with no continue, so a later door can
			// still overwrite log.
			foreach(MyDoor x in AllMyDoors){//open door
				if(object.Equals(x.location, location) && x.isOpen == 1 && x.isLocked == 0 && input.Contains((string)x.position) && object.Equals(x.openable, true)){
					x.status = x.open;
					x.isOpen = 0;
					log = "You open it.";
				}else if(object.Equals(x.location, location) && x.isLocked == 1 && input.Contains((string)x.position) && object.Equals(x.openable, true)){
					log = "It is locked. Try unlocking it first.";
				}else if(object.Equals(x.location, location) && x.isOpen == 0 && input.Contains((string)x.position) && object.Equals(x.openable, true)){
					log = "That is already open, so you leave it alone.";
				}else if(object.Equals(x.location, location) && input.Contains((string)x.position) && object.Equals(x.openable, false)){
					log = "You try but it's impossible, so you leave it alone.";
				}
				
				// DoorVariables runs once for every door in AllMyDoors on every open command,
				// whether or not that door matched.
				DoorVariables();
			}
			
			// Opening items stops at the first success or already-open reply.
			foreach(MyItem x in AllMyItems){//open object
				if(x.openable == true && input.Contains((string)x.name) && (object.Equals(x.location, location) || object.Equals(x.location, "inv")) && x.isOpen == 1 && x.isLocked == 0){
					x.isOpen = 0;
					log = "You open it.";
					x.status = x.open;
					break;
				}
				
				if(x.openable == true && input.Contains((string)x.name) && (object.Equals(x.location, location) || object.Equals(x.location, "inv")) && x.isOpen == 0 && x.isLocked == 0){
					log = "You realize its already open so you leave it alone.";
					break;
				}
				
				if(x.openable == true && input.Contains((string)x.name) && (object.Equals(x.location, location) || object.Equals(x.location, "inv")) && x.isLocked == 1){
					log = "You try to, but its locked. Unlock it first.";
					continue;
				}
				
				if((x.openable == false || x.openable == true) && input.Contains((string)x.name) && (object.Equals(x.location, location) || object.Equals(x.location, "inv"))){
					log = "That doesn't work.";
				}
			}
			
		}else if(input.Contains("close")){
			log = "Type CLOSE Position Door/Window to close a door or window.";
			foreach(MyDoor x in AllMyDoors){
				if(object.Equals(x.location, location) && x.isOpen == 0 && input.Contains((string)x.position) && object.Equals(x.openable, true)){
					x.status = x.closed;
					x.isOpen = 1;
					log = "You closed it.";
					continue;
				}

				if(object.Equals(x.location, location) && x.isOpen == 1 && input.Contains((string)x.position) && object.Equals(x.openable, true)){
					log = "That is already closed!";
					continue;
				}
				
				if(object.Equals(x.location, location) && input.Contains((string)x.position) && object.Equals(x.openable, false)){
					log = "You try but it's impossible, so you leave it alone.";
				}
			}
			foreach(MyItem x in AllMyItems){
				if(x.openable == true && input.Contains((string)x.name) && (object.Equals(x.location, location) || object.Equals(x.location, "inv")) && x.isOpen == 0 && x.isLocked == 0){
					x.isOpen = 1;
					log = "You closed it.";
					x.status = x.closed;
					break;
				}
				if(x.openable == true && input.Contains((string)x.name) && (object.Equals(x.location, location) || object.Equals(x.location, "inv")) && x.isOpen == 1){
					log = "You realize it is closed already, so you leave it alone.";
					break;
				}
				if((x.openable == false || x.openable == true) && input.Contains((string)x.name) && (object.Equals(x.location, location) || object.Equals(x.location, "inv"))){
					// For an item that cannot be closed, the fallback reply changes while
					// Player.isWired is not 0.
					if(Player.isWired != 0){
						log = "You can't while you're connected to the QRS-CODE!";
					}else{
						log = "That doesn't work.";
					}
				}
			}
			
		}else if(dead == false && (input == "i" || input == "inventory" || input == "info" || input == "inv")){
			foreach(MyItem x in AllMyItems){
				if(object.Equals(x.location, Inventory.location)){ 
					// Each name is followed by ", ", so two items a and b give "a, b, "; the
					// header is prefixed afterward.
					log += x.name + ", ";
				}
			}
			log = "You are currently carrying: \n" + log;
			// Inventory.count 0 replaces the whole listing.
			if(Inventory.count == 0)
				log = ">>You don't carry anything.";
		}else if((input == "stand up" || input == "stand") && Player.isDucking == 1){
			if(location == "roomCapsuleDog" || location == "roomCapsuleSarah"){
				log = "You can't stand in here, it is too small!";
			}else{
				Player.isDucking = 0;
				Player.pos = Player.standing;
				log = "You are now standing on your feet.";
			}
		}else if((input == "stand up" || input == "stand") && Player.isDucking == 0){
			log = "You are already on your feet.";
		}else if(input == "duck" && Player.isDucking == 0){
			Player.isDucking = 1; 
			Player.pos = Player.ducking;
			log = "You duck on the floor.";
		}else if(input == "duck" && Player.isDucking == 1){
			log = "You are already ducking on the floor!";
		}else if(input == "lay down"){
			log = "You refuse to lay down here.";
		}else if(input == "save"){

			Save();

		}else if(input == "score" || input == "show score" || input == "show my score" || input == "status" || input == "stats"){
			log = "[ Your current score is " + Score + " ]\n" + Player.status;
			
		}else if(input == "load" || input == "load last save" || input == "load game" || input == "restore game" || input == "restore last save" || input == "restore"){
			log = ">>WARNING: Restoring a saved game will erase your current progress. If you wish to proceed anyway, type \"restore saved data\".";
		
		}else if(input == "restore saved data"){
			
			Load();
		
		}else if(input == "new game" || input == "restart" || input == "create new game"){
			log = ">>WARNING: Restarting will also erase your saved data. To proceed, type \"erase data and restart\"";
		
		}else if(input == "erase data and restart"){
			
			DeleteAll();
		
		}else if(input.Contains("turn") && input.Contains("camera") && input.Contains("movement") && input.Contains("off")){
			if(camMove == true){
				// Camera motion is toggled by enabling or disabling the Animation component of the
				// "Noise" object. camMove tracks the state so repeats only report it, and log +=
				// appends to the empty log.
				GameObject noise = GameObject.Find("Noise");
				((Behaviour)noise.GetComponent("Animation")).enabled = false;
				camMove = false;
				log += ">>Camera movement turned off. You're no fun.";
			}else if(camMove == false){
				log += ">>Camera movement it's already off.";
			}
		}else if(input.Contains("turn") && input.Contains("camera") && input.Contains("movement") && input.Contains("on")){
			if(camMove == false){
				GameObject noise = GameObject.Find("Noise");
				((Behaviour)noise.GetComponent("Animation")).enabled = true;
				camMove = true;
				log += ">>Camera movement turned on. Enjoy!";
			}else if(camMove == true){
				log += ">>Camera movement it's already on.";
			}
		}else if(input.Contains("stop") && input.Contains("flickering") || input.Contains("turn") && input.Contains("flickering") && input.Contains("screen") && input.Contains("off") && Flashing == true){
			Flashing = false;
			ScanHolder.SetActiveRecursively (false);
			log = "Flickering stopped. Sorry about that.";
		}else if(input.Contains("stop") && input.Contains("flickering") || input.Contains("turn") && input.Contains("flickering") && input.Contains("screen") && input.Contains("off") && Flashing == false){
			log = "It is already turned on";
		}else if((input.Contains("start") && input.Contains("flickering") || input.Contains("turn") && input.Contains("flickering") && input.Contains("screen") && input.Contains("on")) && Flashing == false){
			Flashing = true;
			log = "Flickering resumed. Enjoy 1980 all over again!";
			// Resuming also starts AlphaVariableCoroutine again and shows ScanHolder.
			StartCoroutine (AlphaVariableCoroutine ());
			ScanHolder.SetActiveRecursively (true);
		}else if(input.Contains("start") && input.Contains("flickering") || input.Contains("turn") && input.Contains("flickering") && input.Contains("screen") && input.Contains("on") && Flashing == true){
			log = "It is already turned on";
		}else if(GameObject.Find ("Cigarette Smoke").renderer.enabled == true && (input.Contains("turn") && input.Contains("smoke") && input.Contains("off") || input.Contains("stop") && input.Contains("smoking"))){
			GameObject.Find ("Cigarette Smoke").renderer.enabled = false;
			log = ">>Turned off. Good for your health.";
			Player.isSmoking = 0;
			if( p1Points == false){
				AddScore(40);
				p1Points = true;
			}
		}else if(GameObject.Find ("Cigarette Smoke").renderer.enabled == false && (input.Contains("turn") && input.Contains("smoke") && input.Contains("off") || input.Contains("stop") && input.Contains("smoking"))){
			log = ">>You try but you realize you don't have one on at the moment.";
		}else if(GameObject.Find ("Cigarette Smoke").renderer.enabled == false && (input.Contains("turn") && input.Contains("smoke") && input.Contains("on") || input.Contains("start") && input.Contains("smoking"))){
			GameObject.Find ("Cigarette Smoke").renderer.enabled = true;
			log = ">>That's not good for your health.";
			Player.isSmoking = 1;
		}else if(GameObject.Find ("Cigarette Smoke").renderer.enabled == true && (input.Contains("turn") && input.Contains("smoke") && input.Contains("on") || input.Contains("start") && input.Contains("smoking"))){
			log = ">>Another one? finish the one you've got.";
		}else if(input == "quit" || input == "quit game" || input == "close game" || input == "exit game" || input == "end game"){
			log = ">>WARNING: if you haven't saved yet you will lose all your current progress. To proceed anyway, type \"sayonara\".";
		}else if(input == "sayonara"){
			log = "Bye Bye Cypher!";
			Application.Quit();
		}else if(input == null){
			// Both final branches give a random refusal from deny.
			log = deny[Random.Range(0,deny.Length)];
		}else{
			log = deny[Random.Range(0,deny.Length)];
		}
		
		// These run after every command, whichever branch matched and after any waits above, in
		// this fixed order, on the location, log and flags this call left.
		Read();
		// Turn is started as a coroutine, so it can keep running after ParseInput ends; the other
		// calls are made directly.
		StartCoroutine(Turn());
		Kick();
		Drink();
		Take();
		Put();
		ChangeItems();
		// The coroutine resumes one frame later and ends.
		yield return null;
	}
}
