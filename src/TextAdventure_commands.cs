/*
 * Carries out the player's typed commands in a text adventure: walking through doors, putting one
 * item inside another, taking items, switching items on and off, and examining things. Each method
 * compares the shared input string against door or item fields and writes its reply into log, and
 * may also change location, exits, item locations or statuses. WhereIam runs CheckDoors before the
 * item look-ups, so a matching item description replaces any door message written earlier. Turn
 * returns an IEnumerator, so its body only runs when the enumerator is stepped, for example by
 * StartCoroutine, which lets some branches wait for a sound.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class TextAdventure : MonoBehaviour{
	/// <summary>
	/// Only doors at the current location are considered; for each one, the input decides between
	/// moving, a blocked message and a description.
	/// </summary>
	public  virtual  void  CheckDoors (){
		foreach(MyDoor door in AllMyDoors) {
			if (object.Equals(door.location, location)) {
				// An isOpen of 0 lets the player pass. The Contains test also accepts longer
				// phrases, so with exit "north" the input "go north" moves the player.
				if ((((input) == (door.exit)) && (door.isOpen == 0)) || (((input).Contains(door.exit)) && (door.isOpen == 0))) {
					if (((door.exit) == ("climb up") && (Player.isDucking == 1))) {
						log = ("You can't climb up while ducking, try standing up first.");
					} else {
						// Location changes before the reply is chosen, so the roomTube check below
						// tests the room just entered.
						location = ((string)(door.to));
						if (input.Contains(("climb"))) {
							log = ("You climbed up.");
						} else if (input.Contains(("through"))) {
							log = ("You went through it reaching the other side safely.");
						} else if (input.Contains(("door"))) {
							log = ("You went through the door.");
						} else if (input.Contains(("jump"))) {
							log = ("You jumped.");
						} else if (location == ("roomTube")) {
							log = ("The door closes behind you and the people begin whistling and cheering.");
						} else {
							log = ("You are there.");
						}
						// Clearing input and breaking stops any later door, or the item look-ups
						// in WhereIam, from acting on the same command after the move.
						input = string.Empty;
						dialog = string.Empty;
						break;
					}
				} else if (((input) == (door.exit) && (door.isOpen == 1))){
					if ((door.custom_message == 1)) {
						log = (door.custom_message_desc);
					} else if (((door.custom_message == 0) || (((object)door.custom_message) == ((object)null)))){
						log = ("You try to go that way but it is closed.");
					}
				} else if (((input == ("look ")+door.position) || input == ("look at ")+door.position || input == ("look the ")+door.position || input == ("examine ")+door.position || input == ("examine the ")+door.position)){
					log = (((string)(door.look)));
				} else if (((input == (("look ")+door.position)+(" door")) || (input == (("look at ")+door.position)+(" door")) || (input == (("look the ")+door.position)+(" door")) || (input == (("examine ")+door.position)+(" door")) || (input == (("examine the ")+door.position)+(" door")))){
					log = (((string)(door.look)));
				}
			}
		}
		
	}
	
	public  virtual  void  Put (){
		MyItem obj1 = null;
		MyItem obj2 = null;
		// Collects items named in a put command: the first match in list order goes to obj2, and
		// any later match overwrites obj1.
		foreach(MyItem item in AllMyItems) {
			if (input.Contains((string)item.name) && input.Contains(("put")) && input.Contains(("in"))) {
				if (((obj2) == (null))) {
					obj2 = item;
				} else if (((obj2) != (null))){
					obj1 = item;
				}
			}
		}
		// Swaps so obj1 is the item named first. For "put key in box" with box listed first, obj2
		// is box and obj1 is key, so no swap; with key listed first, obj2 is key (index 4) and
		// obj1 is box (index 11), and 4 < 11 swaps them.
		if (((obj1) != (null)) && ((input.IndexOf((string)(obj2.name))) < (input.IndexOf((string)(obj1.name))))) {
			MyItem obj = obj1; obj1 = obj2; obj2 = obj;
		}
		
		// The item being placed must be carried; the container may be anywhere.
		if ((input.Contains(("put")) && ((obj1) != (null)) && ((obj2) != (null)) && object.Equals(obj1.location, Inventory.location))) {
			// IndexOf finds the first "in" in the input, which may fall inside another word.
			if (((input.IndexOf((string)(obj1.name))) < (input.IndexOf(("in"))))) {
				// Size must be strictly smaller, so equal sizes are rejected.
				if (((obj1.Size) < (obj2.Size))) {
					// The contained item now has the container's name as its location, and a
					// sentence about it is appended to the container's status.
					obj1.location = obj2.name;
					obj2.status = ((obj2.status+((" There is a ")+obj1.name))+(" inside the "))+obj2.name+(".");
					log = ("Done.");
					obj1 = null;
					obj2 = null;
				} else {
					log = ("You try but it doesn't fit at all.");
					obj1 = null;
					obj2 = null;
				}
			} else if (((input.IndexOf((string)(obj2.name))) < (input.IndexOf(("in"))))){
				log = ("That won't work. Maybe you should try the other way around.");
				obj1 = null;
				obj2 = null;
			}
		} else if (input.Contains(("put"))&&((obj1) != (null))&&((obj2) != (null))&&!object.Equals(obj1.location, Inventory.location)) {
			log = ("You need to have it first in your inventory.");
		}
		
	}
	
	public  virtual  void  Take (){
		// Compared with removable below, so only removable items are taken.
		var hasBeenPickedUp = true;
		foreach(MyItem item in AllMyItems) {
			// Only items lying in the current room can be picked up; carried items are skipped.
			if (object.Equals(item.location, location)) {
				if ((((((input) == ("take ")+item.name) && (item.removable == hasBeenPickedUp)) || (((input) == ("get ")+item.name) && (item.removable == hasBeenPickedUp))) || (((input) == ("grab ")+item.name) && (item.removable == hasBeenPickedUp)))) {
					log = ("Taken.");
					AddItem(item);
					// Stopping first cuts off any grab sound still playing before the new one
					// starts.
					AudioSource_grab.Stop();
					AudioSource_grab.loop = false;
					AudioSource_grab.clip = grabitem;
					AudioSource_grab.PlayOneShot(grabitem,0.8f);
					got_item = false;
					item.status = item.turn_off;
				} else if (((((input) == ("take ")+item.name) && !item.removable) || (((input) == ("get ")+item.name) && !item.removable) || (((input) == ("grab ")+item.name) && !item.removable))){
					log = ((string)(item.removable_reason));
				}
			}
		}
		
	}
	
	public virtual  IEnumerator  Turn (){
		foreach(MyItem item in AllMyItems) {
			// The off case is tested first, so an input containing both "off" and "on" takes this
			// path. The item must be in the room or in the inventory.
			if ((input.Contains(("turn ")+item.name) && input.Contains(("off"))) && (object.Equals(item.status, item.turn_on) || object.Equals(item.status, item.original_status)) && (object.Equals(item.location, Inventory.location) || object.Equals(item.location, location))) {
				if (object.Equals(item.turn, false)) {
					if ((item.turn_reason != null)) {
						log = ((string)(item.turn_reason));
					} else {
						log = ("You can't turn that off.");
					}
				} else if ((object.Equals(item.turn, true) && object.Equals(item.location, location))){
					log = ("You turned the ")+item.name+(" off.");
					item.status = item.turn_off;
				} else if ((object.Equals(item.turn, true) && object.Equals(item.location, Inventory.location))){
					if (object.Equals(item.name, ("microsd"))) {
						AudioSource_Misc1.Stop();
						AudioSource_Misc1.clip = microSDChip_off;
						AudioSource_Misc1.PlayOneShot(microSDChip_off,0.7f);
						microSD_Item.animation.Play("MicroSD");
						log = ((string)(item.turn_off));
						item.status = item.turn_off;
					} else if (object.Equals(item.name, ("plasma cutter"))){
						AudioSource_Misc2.Stop();
						AudioSource_Misc2.loop = false;
						AudioSource_Misc2.clip = PlasmaCutterAudio_off;
						AudioSource_Misc2.PlayOneShot(PlasmaCutterAudio_off,1);
						log = ((string)(item.turn_off));
						item.status = item.turn_off;
						// The fire animation keeps running for 0.6 seconds after the off sound
						// starts.
						yield return new WaitForSeconds(0.6f);
						plasmacutter_Item.animation.Stop(("PlasmaFire"));
					} else if (object.Equals(item.name, ("note"))){
						log = ((string)(item.turn_off));
						item.status = item.turn_off;
						// Returns to the room saved when the note was turned on.
						location = temp_location_note;
						newRoom();
						exits = string.Empty;
					} else if (object.Equals(item.name, ("taiko-qrs"))){
						log = ("You can't disconnect without opening the doors for Sarah first!");
					} else {
						log = ((string)(item.turn_off));
						item.status = item.turn_off;
					}
				}
			} else if ((input.Contains(("turn ")+item.name) && input.Contains(("on"))) && (object.Equals(item.status, item.turn_off) || object.Equals(item.status, item.original_status)) && (object.Equals(item.location, Inventory.location) || object.Equals(item.location, location))){
				if (object.Equals(item.turn, false)) {
					if ((item.turn_reason != null)) {
						log = ((string)(item.turn_reason));
					} else {
						log = ("You can't turn that on.");
					}
				} else if ((object.Equals(item.turn, true) && object.Equals(item.location, location))){
					log = ("You turned the ")+item.name+(" on.");
					item.status = item.turn_on;
				} else if ((object.Equals(item.turn, true) && object.Equals(item.location, Inventory.location))){
					if (object.Equals(item.name, ("microsd"))) {
						AudioSource_Misc1.Stop();
						AudioSource_Misc1.clip = microSDChip;
						AudioSource_Misc1.PlayOneShot(microSDChip,0.7f);
						microSD_Item.animation.Play("MicroSD");
						log = ((string)(item.turn_on));
						item.status = item.turn_on;
						// Waits for the clip to finish, then switches the chip back off, so
						// turning it on lasts only as long as the sound.
						yield return new WaitForSeconds(AudioSource_Misc1.clip.length);
						
						item.status = item.turn_off;
						
						microSD_Item.animation.Play("MicroSD");
					} else if (object.Equals(item.name, ("plasma cutter"))){
						AudioSource_Misc2.Stop();
						AudioSource_Misc2.clip = PlasmaCutterAudio;
						AudioSource_Misc2.loop = true;
						AudioSource_Misc2.Play();
						plasmacutter_Item.animation.Play(("PlasmaFire"));
						log = ((string)(item.turn_on));
						item.status = item.turn_on;
					} else if (object.Equals(item.name, ("note"))){
						log = ((string)(item.turn_on));
						item.status = item.turn_on;
						// Saves the current room so that turning the note off can come back to it.
						temp_location_note = location;
						newRoom();
						location = ("room_eddie");
						exits = string.Empty;
					} else {
						log = ((string)(item.turn_on));
						item.status = item.turn_on;
					}
				}
			} else if (((input.Contains(("turn ")+item.name) && input.Contains(("on"))) && object.Equals(item.status, item.turn_on)) && (object.Equals(item.location, Inventory.location) || object.Equals(item.location, location))){
				log = ("It's already turned on");
			} else if (((input.Contains(("turn ")+item.name) && input.Contains(("off"))) && object.Equals(item.status, item.turn_off)) && (object.Equals(item.location, Inventory.location) || object.Equals(item.location, location))){
				log = ("It's already turned off");
			}
		}
		
	}
	
	public  virtual  void  WhereIam (){
		var obj1 = true;
		// Exits are cleared before CheckDoors, which may move the player.
		exits = string.Empty;
		CheckDoors();
		foreach(MyItem item in AllMyItems) {
			// Uses the literal "inv" rather than Inventory.location to include carried items.
			if ((object.Equals(item.location, location) || object.Equals(item.location, ("inv")))) {
				if (((((input == ("look ")+item.name) || input == ("examine ")+item.name)) || (input == ("look at ")+item.name))) {
					log = ((string)(item.look));
				}
			}
		}
		
		if ((dead == obj1)) {
			// Builds the death screen text with the current score.
			brief = ("OH NO! YOU HAVE DIED!\n\n[Your New score is ")+Score+("/1250 ]\nYou can RESTART, LOAD, or QUIT the game.\n");
		}
		if (((location == ("roomA_phone")) || (location == ("roomE4_phone")))) {
			// Phone rooms replace the exit list with calling instructions.
			exits = ("[ Use \"CALL + number\" to place a call. \"Exit\" to leave. ]");
		}
	}
}
