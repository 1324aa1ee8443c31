/*
 * Fills in the game world's starting state in Awake: the inventory's location key, the player's
 * look and posture texts, and every item, exit and character object with its starting location and
 * texts. Three helpers, Item, Door and Character, fill the common fields of an object passed to
 * them and copy each starting value into its matching original or save field. Awake then
 * overwrites only the fields a given object needs to differ. Because the helpers reset every field
 * they touch, each override must come after the helper call for the same object. Locations are
 * plain strings, so an exit's to value links rooms only by matching another object's location
 * text.
 */
using UnityEngine;
using System.Collections;

// The world's values, which Unity's Inspector held: set before Start().
public partial class TextAdventure : MonoBehaviour {

	/// <summary>
	/// Builds the world in a fixed order: items, then exits, then characters. Every helper writes
	/// through the reference it is given, so each item, door and character field must already hold
	/// an instance when this runs; a null one would throw a NullReferenceException at its first
	/// assignment. Unity calls Awake before Start on this component, so Start code sees the world
	/// already filled in.
	/// </summary>
	public virtual void Awake ()
	{
		// The inventory gets its own location key; no other object in this method uses the value
		// inv.
		Inventory.location = "inv";
		
		Player.look = "That's you, Cypher. Or what's left of you tonight.";
		// Two posture sentences are kept as fields so that pos can point at either one.
		Player.ducking = "You are ducking on the floor. ";
		Player.standing = "You are standing on your feet. ";
		// The player starts ducking. pos holds the sentence itself, not a flag, so changing
		// posture means assigning the other string.
		Player.pos = Player.ducking;
		
		//Items
		Item(Briefcase, "briefcase", "roomA", 10, "Eddie's armored briefcase. It has a keycard lock and an old QRS-CODE browser built inside.", "Eddie's briefcase lies on the floor. ");
		// Item had just set removable to true, so a fixed item needs both lines: the flag and the
		// reason paired with it.
		Briefcase.removable = false;
		Briefcase.removable_reason = "It comes with the QRS-CODE and you are NOT walking around with that big thing tonight.";
		// Here and below, each current value is assigned together with its original copy, so both
		// start equal.
		Briefcase.openable = Briefcase.openable_original = true;
		// Both flags start at 1. Together with the key set below and the status taken from the
		// locked text, this makes the briefcase begin locked.
		Briefcase.isOpen = Briefcase.isOpen_Original = 1;
		Briefcase.isLocked = Briefcase.isLocked_Original = 1;
		// Keycard is referenced here before its own Item call. That works because Item fills
		// fields of the existing object and does not replace it.
		Briefcase.key = Keycard;
		// Item had set closed, open, locked and unlocked all to the room text above. These four
		// lines give each state its own sentence.
		Briefcase.closed = "Eddie's briefcase lies closed on the floor. ";
		Briefcase.open = "Eddie's briefcase lies open on the floor; inside, the QRS-CODE browser's red button flickers. ";
		Briefcase.locked = "Eddie's briefcase lies on the floor; its keycard lock blinks red. ";
		Briefcase.unlocked = "Eddie's briefcase lies on the floor; its keycard lock blinks green. ";
		// This must follow the line that sets locked. status takes the locked string as it is at
		// this point, so it becomes the keycard-lock sentence and not the room text Item left.
		Briefcase.status = Briefcase.original_status = Briefcase.locked;
		
		Item(CreditCard, "multi-card", "roomA", 1, "A cheap Zurich Wistenberg multi-card. READ it to know your credits.", "Your multi-card lies on the coffee table. ");
		CreditCard.read = true;
		
		Item(Keycard, "blue keycard", "roomA", 1, "Eddie's blue keycard. It is dripping with scotch.", "A blue keycard lies in a puddle of spilled scotch. ");
		// works and its original both start at 1, and worksDesc is the text kept alongside that
		// value.
		Keycard.works = Keycard.works_original = 1;
		Keycard.worksDesc = "The briefcase's reader spits the keycard out. It is soaked in scotch; you should dry it first.";
		
		Item(Phone, "videophone", "roomA", 20, "An old videophone. USE it to place a call.", "A videophone hangs on the wall. ");
		// The phone is another fixed item: its flag and its reason are set together right after
		// Item.
		Phone.removable = false;
		Phone.removable_reason = "It is bolted to the wall.";
		
		Item(Scotch, "scotch", "roomA", 3, "Cheap synthetic scotch. Most of it is on the floor now, and on the keycard.", "A bottle of scotch lies knocked over. ");
		
		Item(EddieNote, "note", "roomA", 1, "A holo-note with Eddie's seal. TURN it ON to play it.", "A holo-note from Eddie lies by the briefcase. ");
		// Item had set turn_on and turn_off to the room text. The note gets its own pair, while
		// turn stays false as Item left it.
		EddieNote.turn_on = "The holo-note flickers and Eddie's face appears in front of you.";
		EddieNote.turn_off = "The holo-note goes dark.";
		EddieNote.turn_reason = "Pick it up first.";
		
		// This item sits at the location key QRS-CODE, which no exit in this method leads to. Its
		// size is 0, the only zero size among the items here.
		Item(Code, "code", "QRS-CODE", 0, "The passcode hides somewhere in your own memories.", "Memory banks float all around you through the infinite space. ");
		Code.removable = false;
		Code.removable_reason = "You can't hold code with your bare hands; try the QRS hand gestures.";
		Code.works = Code.works_original = 1;
		Code.isOpen = Code.isOpen_Original = 1;
		
		Item(DoorSensor, "door sensor", "roomA", 1, "A cheap door sensor Eddie installed. It beeps when someone comes close.", "The door sensor by the south door is quiet. ");
		DoorSensor.removable = false;
		DoorSensor.removable_reason = "It is glued to the door frame.";
		
		// roomX holds several items and characters, but no exit in this method starts in it or
		// leads to it.
		Item(QRSTicket, "printout", "roomX", 1, "The QRS-CODE printed the passcode all wrong. Lime will know what to do with it.", "A crumpled printout of the passcode lies by the briefcase. ");
		
		Item(Taser, "taser", "roomX", 2, "The cop's taser. It has a single shot.", "A taser lies here. ");
		Taser.turn_on = "The taser hums, charged.";
		Taser.turn_off = "The taser goes quiet.";
		
		Item(Flyer, "flyer", "roomE3", 1, "A greasy flyer of the pleasure booths.", "A flyer for the pleasure booths sticks to the wet ground. ");
		Flyer.read = true;
		Flyer.read_desc = "\"PLEASURE TUBES - ONLY 20 CREDITS - ASK FOR MELINA.\"";
		
		Item(Matches, "matchbox", "roomF1", 1, "A TecNoir matchbox. Thermite matches, the good kind.", "A TecNoir matchbox lies on the bar. ");
		Matches.isOpen = Matches.isOpen_Original = 1;
		
		Item(Match, "match", "roomX", 1, "A thermite match.", "A thermite match burns here. ");
		
		Item(Gun, "c-gun", "roomLime8", 3, "Lime's c-gun. Compact, and loaded.", "Lime's c-gun lies on the table. ");
		
		// Every size-20 item in this method is also set non-removable, as this terminal is.
		Item(TicketMachine, "terminal", "roomSubway1", 20, "An iSeeYou(R) ticket terminal. A funny octopus cartoon waits for your multi-card.", "Near the corner, there's an iSeeYou(R) terminal. ");
		TicketMachine.removable = false;
		TicketMachine.removable_reason = "It is a terminal, not a souvenir.";
		
		Item(TubeTicket, "tube tickets", "roomX", 1, "Two tickets for the public tube.", "Two tube tickets stick out of the terminal. ");
		
		Item(CapsuleKeycard, "green keycard", "roomX", 1, "The green keycard of your capsule.", "A green keycard lies here. ");
		
		Item(CapsuleLight, "lights", "roomCapsuleDog", 20, "The lights blend with the curves of the capsule.", "The capsule lights are on. ");
		CapsuleLight.removable = false;
		CapsuleLight.removable_reason = "They are built into the capsule.";
		// turn is switched on for the lights and only turn_off is overridden. turn_on keeps the
		// room text Item copied in, which already describes the lights as on.
		CapsuleLight.turn = true;
		CapsuleLight.turn_off = "The capsule lights are off. ";
		
		Item(windows, "windows", "roomTaxi", 20, "You can't even see the landing pad. The moon dust makes things dark and yellow.", "The taxi windows are clear. ");
		windows.removable = false;
		windows.removable_reason = "They are part of the taxi.";
		// This mirrors the lights: turn_off keeps the room text and only turn_on gets a new
		// sentence.
		windows.turn = true;
		windows.turn_on = "The taxi windows turn transparent. ";
		
		Item(driverplate, "driver plate", "roomTaxi", 20, "A dirty plate with the driver's license.", "A driver plate is screwed to the partition. ");
		driverplate.removable = false;
		driverplate.removable_reason = "It is screwed to the partition.";
		// This item is readable and has its own read_desc, like the flyer above.
		driverplate.read = true;
		driverplate.read_desc = "\"KORBEN - LICENSED DRIVER #2263 - NO SMOKING, NO PETS, NO REFUNDS.\"";
		
		Item(taikoQRS, "taiko-qrs", "roomX", 2, "A portable Taiko-QRS belt, patched up with Sarah's vPod camera.", "The Taiko-QRS belt is here. ");
		taikoQRS.turn_on = "The Taiko-QRS glows; it is ready to connect.";
		taikoQRS.turn_off = "The Taiko-QRS is off.";
		
		// The location is the string briefcase. It matches the name Item gave Briefcase, not any
		// room key.
		Item(plasmacutter, "plasma cutter", "briefcase", 4, "A compact plasma cutter. It cuts through almost anything.", "A plasma cutter lies inside the open briefcase. ");
		plasmacutter.turn_on = "The plasma cutter hisses with a blue flame.";
		plasmacutter.turn_off = "The plasma cutter is off.";
		
		Item(microSD, "microsd", "roomX", 1, "The microSD Sarah gave you. Smith recorded a message in it.", "A microSD lies here. ");
		// The microSD is turnable, and its turn_on text carries the recorded message.
		microSD.turn = true;
		microSD.turn_on = "\"- Dog, it's Smith. The door codes are in the text dump; I only got one, you'll have to work out the rest. Lower the tower temperature to the one of the sewers, or Sarah can't get you out.\"";
		microSD.turn_off = "The microSD stops playing.";
		
		Item(minicrowbar, "mini crowbar", "roomE5", 2, "A Mini Crowbar, AS SEEN ON TV. It opens anything, says the box.", "A mini crowbar hangs from a pushcart, AS SEEN ON TV. ");
		
		Item(sentrygun, "sentry gun", "roomNeoSushi8", 20, "A corporate sentry gun behind a force shield.", "A sentry gun guards the octagonal room to the north, its force shield humming. ");
		sentrygun.removable = false;
		sentrygun.removable_reason = "You'd rather keep your hands.";
		
		Item(sentrygun2, "sentry gun", "roomNeoSushi9", 20, "The fried sentry gun. Its maintenance panel is closed.", "The fried sentry gun hangs from the wall; its maintenance panel is closed. ");
		// Both sentry guns share the name sentry gun. Only this one gets a different name_save, so
		// name_save is the field that tells them apart.
		sentrygun2.name_save = "sentry gun panel";
		sentrygun2.removable = false;
		sentrygun2.removable_reason = "It is bolted to the wall.";
		
		Item(c0re, "sphere", "roomX", 20, "A white sphere of light: Kore's eye on the intranet.", "A white sphere floats in front of you. ");
		c0re.removable = false;
		c0re.removable_reason = "It is made of light.";
		
		//Doors
		Door(RoomA_exit1, "RoomA_exit1", "roomA", "south", "door", "go south", "roomB", 1, 0, true, null, "The door to the hallway. The door sensor is glued to its frame.");
		// isOpen is 1 and isLocked is 0, so Door picks the closed text, The north window is
		// closed. The shattered-window sentence passed in is stored as open, the text for the
		// other state.
		Door(RoomA_exit2, "RoomA_exit2", "roomA", "north", "window", "go through window", "roomC", 1, 0, false, "The north window is shattered; you could go through it. ", "Rain runs down the north window. There is a red light flashing over the rooftop across the street.");
		// With both flags at 0, Door uses the open text as the starting status, here the sentence
		// pointing north.
		Door(RoomB_exit1, "RoomB_exit1", "roomB", "north", "door", "go north", "roomA", 0, 0, false, "Your apartment is to the north. ", null);
		Door(RoomC_exit1, "RoomC_exit1", "roomC", "up", "fire escape", "climb up", "roomD", 0, 0, false, "The fire escape climbs up to the roof. ", "The fire escape doesn't look like it can hold much.");
		Door(RoomC_exit2, "RoomC_exit2", "roomC", "south", "window", "go through window", "roomA", 0, 0, false, "Your apartment's broken window is to the south. ", null);
		Door(RoomD_exit1, "RoomD_exit1", "roomD", "east", "roof", "go east", "roomD1", 0, 0, false, "The roof goes on to the east. ", null);
		// string.Empty is not null, so Door keeps it. This exit's open text and its starting
		// status are both empty instead of the generated default.
		Door(RoomD1_exit1, "RoomD1_exit1", "roomD1", "west", "roof", "go west", "roomD", 0, 0, false, string.Empty, null);
		Door(RoomD1_exit2, "RoomD1_exit2", "roomD1", "east", "gap", "jump east", "roomD2", 0, 0, false, "A gap between rooftops opens to the east; you could jump it. ", null);
		Door(RoomD2_exit1, "RoomD2_exit1", "roomD2", "west", "gap", "jump west", "roomD1", 0, 0, false, "The gap you jumped is to the west. ", null);
		Door(RoomD2_exit2, "RoomD2_exit2", "roomD2", "east", "roof", "go east", "roomD3", 0, 0, false, "The roof goes on to the east. ", null);
		Door(RoomD3_exit1, "RoomD3_exit1", "roomD3", "west", "roof", "go west", "roomD2", 0, 0, false, string.Empty, null);
		Door(RoomD3_exit2, "RoomD3_exit2", "roomD3", "east", "gap", "jump east", "roomD4", 0, 0, false, "A lower rooftop lies across the gap to the east; you could jump. ", null);
		Door(RoomD4_exit1, "RoomD4_exit1", "roomD4", "west", "building", "climb west", "roomD3", 0, 0, false, "The west building you jumped from towers above you. ", null);
		// isOpen 1 gives the generated closed text, The edge patrol is closed. The patrol sentence
		// passed in stays as the open text.
		Door(RoomD4_exit2, "RoomD4_exit2", "roomD4", "edge", "patrol", "jump on police patrol", "roomD5", 1, 0, false, "A police patrol hovers by the edge of the roof, its riot lights blinding the Retrievers. You could jump on it. ", null);
		// Replaces both status and its original with a custom sentence. The open text set by Door
		// is left alone.
		RoomD4_exit2.status = RoomD4_exit2.status_original = "The roof ends in a long fall to the streets. ";
		
		Door(RoomE_exit1, "RoomE_exit1", "roomE", "down", "taxi", "climb down", "roomE1", 0, 0, false, "The taxi hovers low over a crowded market street; you could climb down. ", null);
		Door(RoomE1_exit1, "RoomE1_exit1", "roomE1", "south", "street", "go south", "roomE5", 0, 0, false, "A crowded street winds south among the food stalls. ", null);
		Door(RoomE1_exit2, "RoomE1_exit2", "roomE1", "west", "street", "go west", "roomE2", 0, 0, false, "The market street goes on to the west. ", null);
		Door(RoomE1_exit3, "RoomE1_exit3", "roomE1", "north", "street", "go north", "roomE6", 0, 0, false, "A dragon sign glows at the end of the street to the north. ", null);
		Door(RoomE1_exit4, "RoomE1_exit4", "roomE1", "east", "street", "go east", "roomE4", 0, 0, false, "Pushcarts and tourists crowd the street to the east. ", null);
		// Targets ending in B, such as roomE1B, are keys distinct from roomE1. No exit in this
		// method is located in them.
		Door(RoomE2_exit1, "RoomE2_exit1", "roomE2", "east", "street", "go east", "roomE1B", 0, 0, false, "The market crossing is to the east. ", null);
		Door(RoomE2_exit2, "RoomE2_exit2", "roomE2", "north", "alley", "go north", "roomE3", 0, 0, false, "A narrow alley goes north. ", null);
		Door(RoomE2_exit3, "RoomE2_exit3", "roomE2", "west", "street", "go west", "roomE8", 0, 0, false, "Neon tubes glow down the street to the west. ", null);
		Door(RoomE3_exit1, "RoomE3_exit1", "roomE3", "south", "alley", "go south", "roomE2", 0, 0, false, "The alley leads back south. ", null);
		Door(RoomE3_exit2, "RoomE3_exit2", "roomE3", "east", "alley", "go east", "roomE6", 0, 0, false, "The alley bends to the east. ", null);
		Door(RoomE4_exit1, "RoomE4_exit1", "roomE4", "west", "street", "go west", "roomE1B", 0, 0, false, "The market crossing is to the west. ", null);
		Door(RoomE4_exit2, "RoomE4_exit2", "roomE4", "north", "street", "go north", "roomE7", 0, 0, false, "The street goes on to the north. ", null);
		Door(RoomE4_exit3, "RoomE4_exit3", "roomE4", "south", "street", "go south", "roomE5", 0, 0, false, "Food stalls line the street to the south. ", null);
		// The position booth and the name videophone differ, so the generated texts read The booth
		// videophone.
		Door(RoomE4_exit4, "RoomE4_exit4", "roomE4", "booth", "videophone", "use phone", "roomE4_phone", 0, 0, false, "A public videophone booth stands here; you could USE the PHONE. ", null);
		Door(RoomE5_exit1, "RoomE5_exit1", "roomE5", "north", "street", "go north", "roomE4", 0, 0, false, "The street goes back north. ", null);
		Door(RoomE5_exit2, "RoomE5_exit2", "roomE5", "west", "street", "go west", "roomE8", 0, 0, false, "A winding street goes west. ", null);
		Door(RoomE6_exit1, "RoomE6_exit1", "roomE6", "south", "street", "go south", "roomE1B", 0, 0, false, "The market crossing is to the south. ", null);
		Door(RoomE6_exit2, "RoomE6_exit2", "roomE6", "west", "alley", "go west", "roomE3", 0, 0, false, "An alley goes west. ", null);
		Door(RoomE6_exit3, "RoomE6_exit3", "roomE6", "east", "street", "go east", "roomE7", 0, 0, false, "The street goes on to the east. ", null);
		Door(RoomE6_exit4, "RoomE6_exit4", "roomE6", "north", "street", "go north", "roomE9", 0, 0, false, "The music of a club thumps to the north. ", null);
		Door(RoomE7_exit1, "RoomE7_exit1", "roomE7", "west", "street", "go west", "roomE6", 0, 0, false, "The street goes back west. ", null);
		Door(RoomE7_exit2, "RoomE7_exit2", "roomE7", "south", "street", "go south", "roomE4", 0, 0, false, "The street goes on to the south. ", null);
		Door(RoomE8_exit1, "RoomE8_exit1", "roomE8", "east", "street", "go east", "roomE2", 0, 0, false, "The street goes back east. ", null);
		Door(RoomE8_exit2, "RoomE8_exit2", "roomE8", "south", "street", "go south", "roomE5", 0, 0, false, "A winding street goes south. ", null);
		Door(RoomE8_exit3, "RoomE8_exit3", "roomE8", "north", "street", "go north", "roomE9", 0, 0, false, "The music of a club thumps to the north. ", null);
		Door(RoomE9_exit1, "RoomE9_exit1", "roomE9", "south", "street", "go south", "roomE6", 0, 0, false, "The market is to the south. ", null);
		Door(RoomE9_exit2, "RoomE9_exit2", "roomE9", "north", "club", "go north", "roomF", 0, 0, false, "The TecNoir club's entrance is to the north. ", null);
		// Both flags are 1, so Door first sets status to its generated locked text. position and
		// name are both booth, so that text reads The booth is locked.
		Door(RoomTube_exit1, "RoomTube_exit1", "roomE8", "booth", "booth", "go inside", "roomTube", 1, 1, false, "The booth to the west is open; you could go inside. ", null);
		RoomTube_exit1.locked = "A pleasure booth to the west is locked; a four breasted woman waits inside. ";
		RoomTube_exit1.unlocked = "The pleasure booth to the west is unlocked. ";
		RoomTube_exit1.status = RoomTube_exit1.status_original = RoomTube_exit1.locked;
		Door(RoomTube_exit2, "RoomTube_exit2", "roomTube", "booth", "booth", "go outside", "roomE8", 0, 0, false, "The booth opens to the street outside. ", null);
		
		// Both flags are 0, so the starting status is the bracketed prompt itself. The exit
		// command is more and it leads to intro, a key that no other object here uses.
		Door(RoomHell_exit1, "RoomHell_exit1", "roomHell", "fire", "fire", "more", "intro", 0, 0, false, "[ Type \"(M)ore\" and Press Return ]", null);
		
		Door(RoomF_exit1, "RoomF_exit1", "roomF", "south", "entrance", "go south", "roomE9", 0, 0, false, "The street is to the south. ", null);
		Door(RoomF_exit2, "RoomF_exit2", "roomF", "west", "bar", "go west", "roomF1", 0, 0, false, "The bar is to the west. ", null);
		Door(RoomF_exit3, "RoomF_exit3", "roomF", "east", "lounge", "go east", "roomF2", 0, 0, false, "A lounge with a sumo ring is to the east. ", null);
		Door(RoomF_exit4, "RoomF_exit4", "roomF", "north", "dancefloor", "go north", "roomF3", 0, 0, false, "The dancefloor is to the north. ", null);
		Door(RoomF1_exit1, "RoomF1_exit1", "roomF1", "east", "hall", "go east", "roomF", 0, 0, false, "The club's hall is to the east. ", null);
		Door(RoomF2_exit1, "RoomF2_exit1", "roomF2", "west", "hall", "go west", "roomF", 0, 0, false, "The club's hall is to the west. ", null);
		Door(RoomF3_exit1, "RoomF3_exit1", "roomF3", "south", "hall", "go south", "roomF", 0, 0, false, "The club's hall is to the south. ", null);
		Door(RoomF3_exit2, "RoomF3_exit2", "roomF3", "north", "stairs", "go north", "roomF4", 0, 0, false, "Stairs go up north to the VIP floor. ", null);
		Door(RoomF4_exit1, "RoomF4_exit1", "roomF4", "south", "stairs", "go south", "roomF3", 0, 0, false, "The stairs go down south to the dancefloor. ", null);
		Door(RoomF4_exit2, "RoomF4_exit2", "roomF4", "north", "booth", "go north", "roomF5", 0, 0, false, "The VIP booths are to the north. ", null);
		Door(RoomF5_exit1, "RoomF5_exit1", "roomF5", "south", "booth", "go south", "roomF4", 0, 0, false, "The VIP floor is to the south. ", null);
		
		Door(RoomLime13_exit1, "RoomLime13_exit1", "roomLime13", "down", "stairs", "go down", "roomSubway1", 0, 0, false, "Sarah waits by the stairs down to the subway. ", null);
		Door(RoomSubway1_exit1, "RoomSubway1_exit1", "roomSubway1", "down", "stairs", "go down", "roomSubway2", 0, 0, false, "Past the Full Body Scanner, stairs go down to the platform. ", null);
		Door(RoomSubway2_exit1, "RoomSubway2_exit1", "roomSubway2", "up", "stairs", "climb up", "roomSubway1", 0, 0, false, "The stairs go up to the scanner. ", null);
		Door(RoomSubway2_exit2, "RoomSubway2_exit2", "roomSubway2", "wagon", "wagon", "go inside", "roomSubway3", 0, 0, false, "A tube wagon waits with its doors open. ", null);
		Door(RoomSubway3_exit1, "RoomSubway3_exit1", "roomSubway3", "north", "wagon", "go north", "roomSubway4", 0, 0, false, "The next wagon is to the north. ", null);
		Door(RoomSubway3_exit2, "RoomSubway3_exit2", "roomSubway3", "south", "wagon", "go south", "roomSubway5", 0, 0, false, "The next wagon is to the south. ", null);
		// open is null, so it falls back to The wagon door is open. isOpen 1 makes the status The
		// wagon door is closed, and custom_message 1 pairs the exit with the moving-tube sentence
		// below.
		Door(RoomSubway3_exit3, "RoomSubway3_exit3", "roomSubway3", "wagon", "door", "go outside", "roomSubway6", 1, 0, false, null, null);
		RoomSubway3_exit3.custom_message = 1;
		RoomSubway3_exit3.custom_message_desc = "The wagon doors are closed while the tube moves.";
		// roomSubway3C repeats the wagon exits of roomSubway3, but here the door starts with both
		// flags at 0 and its own open sentence.
		Door(RoomSubway3C_exit1, "RoomSubway3C_exit1", "roomSubway3C", "wagon", "door", "go outside", "roomSubway6", 0, 0, false, "The wagon doors are open to the Ebisu platform. ", null);
		Door(RoomSubway3C_exit2, "RoomSubway3C_exit2", "roomSubway3C", "north", "wagon", "go north", "roomSubway4", 0, 0, false, "The next wagon is to the north. ", null);
		Door(RoomSubway3C_exit3, "RoomSubway3C_exit3", "roomSubway3C", "south", "wagon", "go south", "roomSubway5", 0, 0, false, "The next wagon is to the south. ", null);
		// The south and north exits of this wagon lead to roomSubway3B and roomSubway3C, not back
		// to roomSubway3.
		Door(RoomSubway4_exit1, "RoomSubway4_exit1", "roomSubway4", "south", "wagon", "go south", "roomSubway3B", 0, 0, false, "The wagon you came from is to the south. ", null);
		Door(RoomSubway4_exit2, "RoomSubway4_exit2", "roomSubway4", "north", "wagon", "go north", "roomSubway3C", 0, 0, false, "The front wagon is to the north. ", null);
		Door(RoomSubway5_exit1, "RoomSubway5_exit1", "roomSubway5", "north", "wagon", "go north", "roomSubway3B", 0, 0, false, "The wagon you came from is to the north. ", null);
		Door(RoomSubway5_exit2, "RoomSubway5_exit2", "roomSubway5", "south", "wagon", "go south", "roomSubway3C", 0, 0, false, "The back wagon is to the south. ", null);
		Door(RoomSubway6_exit1, "RoomSubway6_exit1", "roomSubway6", "wagon", "wagon", "go inside", "roomSubway3C", 0, 0, false, "The tube waits at the platform. ", null);
		Door(RoomSubway6_exit2, "RoomSubway6_exit2", "roomSubway6", "up", "stairs", "climb up", "roomEbisu1", 0, 0, false, "Stairs climb up to the Ebisu streets. ", null);
		Door(RoomEbisu1_exit1, "RoomEbisu1_exit1", "roomEbisu1", "down", "stairs", "go down", "roomSubway6", 0, 0, false, "The stairs go down to the subway. ", null);
		Door(RoomEbisu1_exit2, "RoomEbisu1_exit2", "roomEbisu1", "east", "pathway", "go east", "roomEbisu2", 0, 0, false, "A moving pathway goes east. ", null);
		Door(RoomEbisu2_exit1, "RoomEbisu2_exit1", "roomEbisu2", "west", "pathway", "go west", "roomEbisu1B", 0, 0, false, "The moving pathway goes back west. ", null);
		Door(RoomEbisu2_exit2, "RoomEbisu2_exit2", "roomEbisu2", "east", "hotel", "go east", "roomEbisu3", 0, 0, false, "The capsule hotel is to the east. ", null);
		Door(RoomEbisu4_exit1, "RoomEbisu4_exit1", "roomEbisu4", "west", "pathway", "go west", "roomEbisu2", 0, 0, false, "The moving pathway is to the west. ", null);
		Door(RoomEbisu4_exit2, "RoomEbisu4_exit2", "roomEbisu4", "east", "lobby", "go inside", "roomCapsule1", 0, 0, false, "The hotel lobby is inside. ", null);
		// isLocked 1 takes precedence in Door's choice, so the status starts as The north lift is
		// locked, even though an open sentence is given.
		Door(RoomCapsule1_exit1, "RoomCapsule1_exit1", "roomCapsule1", "north", "lift", "go north", "roomCapsuleLift", 1, 1, false, "The lift doors to the north are open. ", "A red light shines above the lift's knob.");
		Door(RoomCapsule1_exit2, "RoomCapsule1_exit2", "roomCapsule1", "south", "street", "go outside", "roomEbisu4", 0, 0, false, "The street is outside. ", null);
		// Locked and open: the default open text The west door is open is kept for later, and the
		// custom message replaces the usual refusal.
		Door(RoomCapsuleLift_exit1, "RoomCapsuleLift_exit1", "roomCapsuleLift", "west", "door", "crawl", "roomCapsuleX", 1, 1, false, null, null);
		RoomCapsuleLift_exit1.custom_message = 1;
		RoomCapsuleLift_exit1.custom_message_desc = "The west door is closed.";
		// openable is true and both flags are 0, so the status starts as the default open text,
		// The east door is open.
		Door(RoomCapsuleInside_exit1, "RoomCapsuleInside_exit1", "roomCapsuleDog", "east", "door", "crawl", "roomCapsuleLift", 0, 0, true, null, null);
		Door(RoomCapsuleLandingPad_exit1, "RoomCapsuleLandingPad_exit1", "roomCapsuleLandingPad", "east", "lift", "go east", "roomCapsuleLift", 0, 0, false, "The lift is to the east. ", null);
		Door(RoomCapsuleLandingPad_exit2, "RoomCapsuleLandingPad_exit2", "roomCapsuleLandingPad", "taxi", "taxi", "get inside", "roomTaxi", 0, 0, false, "A taxi waits on the landing pad with its engine running. ", null);
		// Starts locked, and the custom message is the sentence paired with the locked taxi door.
		Door(RoomTaxi_exit1, "RoomTaxi_exit1", "roomTaxi", "taxi", "door", "get out", "roomNeoSushi1", 1, 1, false, null, null);
		RoomTaxi_exit1.custom_message = 1;
		RoomTaxi_exit1.custom_message_desc = "The doors stay locked until the ride is paid.";
		
		// position and name are both hatch, so the generated texts say The hatch without repeating
		// the word.
		Door(RoomNeoSushi1_exit1, "RoomNeoSushi1_exit1", "roomNeoSushi1", "hatch", "hatch", "climb down", "roomNeoSushi2", 1, 1, false, null, "An electrified hatch to the sewers. A plasma cutter could cut its locks.");
		Door(RoomNeoSushi2_exit1, "RoomNeoSushi2_exit1", "roomNeoSushi2", "up", "ladder", "climb up", "roomNeoSushi1", 0, 0, false, "A ladder climbs up to the hatch. ", null);
		Door(RoomNeoSushi2_exit2, "RoomNeoSushi2_exit2", "roomNeoSushi2", "east", "tunnel", "go east", "roomNeoSushi3", 0, 0, false, "A dark tunnel goes east. ", null);
		Door(RoomNeoSushi3_exit1, "RoomNeoSushi3_exit1", "roomNeoSushi3", "west", "tunnel", "go west", "roomNeoSushi2B", 0, 0, false, "The tunnel goes back west. ", null);
		Door(RoomNeoSushi3_exit2, "RoomNeoSushi3_exit2", "roomNeoSushi3", "east", "tunnel", "go east", "roomNeoSushi4", 0, 0, false, "A tunnel opens into a hall to the east. ", null);
		Door(RoomNeoSushi3_exit3, "RoomNeoSushi3_exit3", "roomNeoSushi3", "south", "tunnel", "go south", "roomNeoSushi5", 0, 0, false, "The drain sound comes from the tunnel to the south. ", null);
		Door(RoomNeoSushi4_exit1, "RoomNeoSushi4_exit1", "roomNeoSushi4", "west", "tunnel", "go west", "roomNeoSushi3", 0, 0, false, "The tunnel goes back west. ", null);
		// Both flags are 1, so Door picks the generated locked text first. The open sentence
		// passed in is the text for the cleared tunnel.
		Door(RoomNeoSushi4_exit2, "RoomNeoSushi4_exit2", "roomNeoSushi4", "east", "membrane", "go east", "roomNeoSushi6", 1, 1, false, "The east tunnel is clear now. ", null);
		// Replaces the starting status and its original with the roach-membrane sentence. The
		// custom_message_desc on the next line is set without a custom_message assignment in this
		// method.
		RoomNeoSushi4_exit2.status = RoomNeoSushi4_exit2.status_original = "A pulsating membrane of mutant roaches blocks the east tunnel. ";
		RoomNeoSushi4_exit2.custom_message_desc = "The membrane of mutant roaches blocks the way.";
		Door(RoomNeoSushi5_exit1, "RoomNeoSushi5_exit1", "roomNeoSushi5", "north", "tunnel", "go north", "roomNeoSushi3", 0, 0, false, "The tunnel goes back north. ", null);
		// The target is roomNeoSushi5, the room this exit is in. isOpen 1 makes the status The
		// manhole is closed.
		Door(RoomNeoSushi5_exit2, "RoomNeoSushi5_exit2", "roomNeoSushi5", "manhole", "manhole", "climb down", "roomNeoSushi5", 1, 0, false, "The manhole is open; the water drains into it. ", "A heavy manhole on the floor; the water flow presses it shut.");
		Door(RoomNeoSushi6_exit1, "RoomNeoSushi6_exit1", "roomNeoSushi6", "west", "tunnel", "go west", "roomNeoSushi4", 0, 0, false, "The hall is to the west. ", null);
		Door(RoomNeoSushi6_exit2, "RoomNeoSushi6_exit2", "roomNeoSushi6", "south", "tunnel", "go south", "roomNeoSushi7", 0, 0, false, "A tunnel goes south. ", null);
		Door(RoomNeoSushi6_exit3, "RoomNeoSushi6_exit3", "roomNeoSushi6", "north", "tunnel", "go north", "roomNeoSushi8", 0, 0, false, "A narrow tunnel goes north. ", null);
		Door(RoomNeoSushi7_exit1, "RoomNeoSushi7_exit1", "roomNeoSushi7", "north", "tunnel", "go north", "roomNeoSushi6", 0, 0, false, "The tunnel goes back north. ", null);
		Door(RoomNeoSushi7B_exit1, "RoomNeoSushi7B_exit1", "roomNeoSushi7B", "north", "tunnel", "go north", "roomNeoSushi8", 1, 0, false, "The narrow passage is to the north. ", null);
		// Door had picked the closed text because isOpen is 1. This line sets the starting status
		// to the open sentence passed in instead.
		RoomNeoSushi7B_exit1.status = RoomNeoSushi7B_exit1.status_original = RoomNeoSushi7B_exit1.open;
		RoomNeoSushi7B_exit1.custom_message = 1;
		RoomNeoSushi7B_exit1.custom_message_desc = "You can't go anywhere lying on the floor. Stand up first.";
		Door(RoomNeoSushi8_exit1, "RoomNeoSushi8_exit1", "roomNeoSushi8", "south", "tunnel", "go south", "roomNeoSushi6", 0, 0, false, "The tunnel goes back south. ", null);
		Door(RoomNeoSushi8_exit2, "RoomNeoSushi8_exit2", "roomNeoSushi8", "north", "passage", "go north", "roomNeoSushi9", 0, 0, false, "A narrow passage leads north into the octagonal room. ", null);
		Door(RoomNeoSushi9_exit1, "RoomNeoSushi9_exit1", "roomNeoSushi9", "hatch", "hatch", "climb up", "roomTower1", 1, 1, false, null, "An iron hatch at the top of the stairs, locked with termal lockers.");
		RoomNeoSushi9_exit1.custom_message = 1;
		Door(RoomNeoSushi9_exit2, "RoomNeoSushi9_exit2", "roomNeoSushi9", "south", "passage", "go south", "roomNeoSushi8", 0, 0, false, "The narrow passage goes back south. ", null);
		RoomNeoSushi9_exit2.custom_message = 1;
		// Paired with custom_message 1, this is the sentence kept for the south passage while it
		// is in use.
		RoomNeoSushi9_exit2.custom_message_desc = "You are wired to the sentry gun; you can't walk away now.";
		// Leads back to its own room. Door starts the status as The panel is closed, and the next
		// line blanks it, so both the open text and the status are empty.
		Door(RoomNeoSushi9_exit3, "RoomNeoSushi9_exit3", "roomNeoSushi9", "panel", "panel", "go into the panel", "roomNeoSushi9", 1, 0, false, string.Empty, "The sentry gun's maintenance panel.");
		RoomNeoSushi9_exit3.status = RoomNeoSushi9_exit3.status_original = string.Empty;
		
		Door(RoomTower1_exit1, "RoomTower1_exit1", "roomTower1", "hatch", "hatch", "climb down", "roomNeoSushi9", 0, 0, false, "The iron hatch goes down to the sewers. ", null);
		// The last exits here link roomTower1 back to the sewers and on to roomTower2.
		Door(RoomTower1_exit2, "RoomTower1_exit2", "roomTower1", "north", "corridor", "go north", "roomTower2", 0, 0, false, "Sarah waits for you in the corridor to the north. ", null);
		
		//Characters
		Character(Devil, "Devil", "devil", "roomHell", "The devil grins at you from the fire. ");
		// Cop and Cop2 share the name cop and differ only by name_save, location and status. The
		// same holds for the six Sarah objects, which are all named sarah.
		Character(Cop, "Cop", "cop", "roomA_phone_cop", "Lieutenant Brax frowns at you through the videophone. ");
		Character(Cop2, "Cop2", "cop", "roomE4_phone_cop", "A cop grins at you through the videophone. ");
		Character(Cluster, "Cluster", "cluster", "roomF1", "The bartender with the melted face polishes a glass, watching you with his one good eye. ");
		Character(Cluster2, "Cluster2", "bartender", "roomF2", "A traditional japanese bartender pretends you are not there. ");
		Character(Johann, "Johann", "johann", "roomPhone_Johann", "Johann's sweaty face fills the videophone. ");
		Character(Gunpei, "Gunpei", "gunpei", "roomF4", "Gunpei, the wakagashira, watches every move you make. ");
		// Like several items, the Retriever starts in roomX.
		Character(Retriever, "Retriever", "retrievers", "roomX", "The Retrievers are nowhere to be seen. ");
		Character(Cabbie, "Cabbie", "cabbie", "roomE", "The cabbie bangs on the roof from inside, cursing at you. ");
		Character(Shinsen, "Shinsen", "shinsen", "roomF3", "Shinsen dances the dance of the Last Samurai Shogun. ");
		Character(Melina, "Melina", "melina", "roomTube", "Melina stares at you with big green eyes that could melt even androids. ");
		Character(Kiki, "Kiki", "kiki", "roomF1", "Kiki, a maiko, puts on a fake smile for the men at the bar. ");
		Character(Tetsuo, "Tetsuo", "tetsuo", "roomF5", "Tetsuo, Lime's bodyguard, keeps his hand inside his jacket. ");
		// This character starts in roomE1B with an empty status string.
		Character(Sarah, "Sarah", "sarah", "roomE1B", string.Empty);
		Character(Sarah1, "Sarah1", "sarah", "roomLime13", "Sarah waves you to follow her down to the subway. ");
		Character(Sarah2, "Sarah2", "sarah", "roomSubway2", "Sarah keeps an eye on the stairs behind you. ");
		Character(Sarah3, "Sarah3", "sarah", "roomCapsuleSarah", "Sarah sits in her capsule, going through her gear. ");
		Character(Sarah4, "Sarah4", "sarah", "roomNeoSushi1", "Sarah keeps watch at the end of the alley. ");
		Character(Sarah5, "Sarah5", "sarah", "roomX", "Sarah's voice crackles through the Taiko-QRS. ");
		Character(Matt, "Matt", "matt", "roomLime8", "The pallid by-passed man twitches, whispering orders to the Retrievers. ");
		Character(Kid, "Kid", "kid", "roomCapsule1", "A kid behind the security glass chews gum and ignores you. ");
		Character(Eddie1, "Eddie1", "eddie", "room_eddie", "Eddie's hologram flickers in front of you. ");
		Character(Korben, "Korben", "korben", "roomTaxi", "Korben waits for you to tell him where to go. ");
	}
	
	/// <summary>
	/// Resets an item from the given values. name and location are copied into their save and
	/// original fields. Every state text (status, original_status, closed, open, locked, unlocked,
	/// turn_on and turn_off) becomes the one room text passed in. The item is made removable and
	/// not turnable. isOpen, isLocked, openable, key, works, read and the reason fields are not
	/// touched, so they keep whatever they held before the call.
	/// </summary>
	public virtual void Item (MyItem item, string name, string location, int size, string look, string status)
	{
		// name_save starts equal to name. Awake changes it afterwards only for sentrygun2.
		item.name = item.name_save = name;
		item.location = item.original_location = location;
		item.Size = size;
		item.look = look;
		// One chained assignment: all six fields end up holding the same string. For example, the
		// closed and open texts of an item are identical unless Awake overrides them.
		item.status = item.original_status = item.closed = item.open = item.locked = item.unlocked = status;
		item.turn_on = item.turn_off = status;
		// These two defaults are why Awake sets removable to false or turn to true only after
		// calling Item.
		item.removable = true;
		item.turn = false;
	}
	
	/// <summary>
	/// Fills in an exit from the given values. Every state text except open is generated from
	/// position and name, the starting status is chosen from the two flags, and each flag and
	/// openable gets a matching original. open and look fall back to generated text only when they
	/// are null; an empty string is kept as given.
	/// </summary>
	public virtual void Door (MyDoor door, string name_save, string location, string position, string name, string exit, string to, int isOpen, int isLocked, bool openable, string open, string look)
	{
		// name is the spoken word, such as door. name_save is the per-exit key, such as
		// RoomA_exit1.
		door.name = name;
		door.name_save = name_save;
		door.location = door.original_location = location;
		door.position = position;
		door.exit = exit;
		door.to = to;
		// For example, south and door give south door, while booth and booth give just booth,
		// which avoids The booth booth.
		string what = (position == name) ? name : position + " " + name;
		// ?? replaces only null. RoomA_exit1 passes null and gets The south door is open, while a
		// string.Empty passed in stays empty.
		door.open = open ?? "The " + what + " is open. ";
		// These three texts are always generated. Awake overwrites locked or unlocked afterwards
		// wherever it wants custom sentences, as it does for RoomTube_exit1.
		door.closed = "The " + what + " is closed. ";
		door.locked = "The " + what + " is locked. ";
		door.unlocked = "The " + what + " is unlocked. ";
		// Each flag and openable is stored twice, as current and original, both taken from the
		// same argument.
		door.isOpen = door.isOpen_Original = isOpen;
		door.isLocked = door.isLocked_Original = isLocked;
		door.openable = door.openable_original = openable;
		// Locked wins first, then isOpen 1 gives the closed text, and only both flags at 0 give
		// the open text. Trace: RoomA_exit1 has isOpen 1 and isLocked 0, so it starts as The south
		// door is closed. RoomB_exit1 has both at 0 and starts with its own open sentence.
		door.status = door.status_original = (isLocked == 1) ? door.locked : (isOpen == 1) ? door.closed : door.open;
		// The fallback uses name alone, not the combined text. RoomTube_exit2 passes null and gets
		// You see nothing special about the booth.
		door.look = look ?? "You see nothing special about the " + name + ".";
	}
	
	/// <summary>
	/// Sets a character's display name and save name, its location with the original, and its
	/// status with the original. Nothing else on the character is reset. name_save is the distinct
	/// key, since several characters share one name.
	/// </summary>
	public virtual void Character (MyCharacter character, string name_save, string name, string location, string status)
	{
		// name is the shared word, such as sarah for Sarah1 and Sarah2, while name_save keeps each
		// object's own key.
		character.name = name;
		character.name_save = name_save;
		// The location and status originals start equal to the current values, as they do in Item
		// and Door.
		character.location = character.original_location = location;
		character.status = character.original_status = status;
	}
}
