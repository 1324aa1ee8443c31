/*
 * Part of the TextAdventure behaviour that restores sprite animations, sends the player to a death
 * location, and writes game state to PlayerPrefs. StateCheck reads the numeric Taiko and
 * BlueKeycard state fields and turns them into animation calls. Die clears the on-screen log and
 * exits, moves location to a death location chosen from the cause string, and cancels pending
 * Invoke calls. Save writes global fields and flags first, then per-item, per-door and
 * per-character values under keys built from each object's name_save.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class TextAdventure : MonoBehaviour {
	
	/// <summary>
	/// StateCheck is an IEnumerator, so it only runs as a Unity coroutine. Each Taiko branch waits
	/// 0.2 seconds before acting, and only the branch matching the current value runs. A Taiko
	/// state outside 0 to 3 causes no wait and leaves that sprite as it is.
	/// </summary>
	public IEnumerator StateCheck ()
	{
		if (Taiko_Sprite_State == 0)
		{
			yield return new WaitForSeconds(0.2f);
			Taiko_Sprite.StopAnim();
		}
		
		if (Taiko_Sprite_State == 1)
		{
			yield return new WaitForSeconds(0.2f);
			Taiko_Sprite.PlayAnim("set");
		}
		
		if (Taiko_Sprite_State == 2)
		{
			yield return new WaitForSeconds(0.2f);
			Taiko_Sprite.PlayAnim("ready");
		}
		
		if (Taiko_Sprite_State == 3)
		{
			yield return new WaitForSeconds(0.2f);
			Taiko_Sprite.PlayAnim("on");
		}
		
		// The BlueKeycard update runs after any Taiko delay. State 0 stops its animation, and any
		// other value, including negatives, plays "dry".
		if (BlueKeycard_Sprite_State == 0)
		{
			BlueKeycard_Sprite.StopAnim();
		} else {
			BlueKeycard_Sprite.PlayAnim("dry");
		}
	}
	
	/// <summary>
	/// The first three causes map to other location names: "roomA_lights" becomes "roomA_die1",
	/// "roomA_standup" becomes "roomA_die2" and "roomA_door" becomes "roomA_die3". The remaining
	/// recognised causes are used as the location name unchanged. An unrecognised cause leaves log,
	/// exits and location untouched.
	/// </summary>
	public void Die (string obj) 
	{
		if (obj == "roomA_lights")
		{
			log = string.Empty;
			exits = string.Empty;
			
			location = "roomA_die1";
		}
		
		if (obj == "roomA_standup")
		{
			log = string.Empty;
			exits = string.Empty;
			
			location = "roomA_die2";
		}
		
		if (obj == "roomA_door")
		{
			log = string.Empty;
			exits = string.Empty;
			
			location = "roomA_die3";
		}
		
		if (obj == "roof_die")
		{
			log = string.Empty;
			exits = string.Empty;
			
			location = "roof_die";
		}
		
		if (obj == "LimeDead1")
		{
			log = string.Empty;
			exits = string.Empty;
			
			location = "LimeDead1";
		}
		
		if (obj == "RoachesDead")
		{
			log = string.Empty;
			exits = string.Empty;
			
			location = "RoachesDead";
		}
		
		if (obj == "RoachesDead2")
		{
			log = string.Empty;
			exits = string.Empty;
			
			location = "RoachesDead2";
		}
		

		if (obj == "sentryDie")
		{
			log = string.Empty;
			exits = string.Empty;
			
			location = "sentryDie";
		}
		
		if (obj == "gutterDead")
		{
			log = string.Empty;
			exits = string.Empty;
			
			location = "gutterDead";
		}
		
		if (obj == "Pyramid")
		{
			log = string.Empty;
			exits = string.Empty;
			
			location = "Pyramid";
		}

		
		// This runs for every cause, matched or not. It stops every pending Invoke and
		// InvokeRepeating on this behaviour, so no scheduled call can fire after the move to a
		// death location.
		CancelInvoke();
		
		
	}
	
	public void Save ()
	{
		// Saving is refused in either hack room or while dead. In that case the only effect is the
		// refusal message in log, and no PlayerPrefs key is written.
		if (location == "roomHack1" || location == "roomHack2" || dead == true) log = "You can't save in here Cypher!";
		else {
		
		PlayerPrefs.SetString("SaveLocation", location);
		PlayerPrefs.SetInt("roomA_lights", roomA_lights);
		PlayerPrefs.SetInt("moveCount", moveCount);
		PlayerPrefs.SetInt("moveCountStart", moveCountStart);
		PlayerPrefs.SetInt("seed", seed);
		
		//doors
		PlayerPrefs.SetInt("temperature", temperature);
		PlayerPrefs.SetInt("doors_hack1", doors_hack1);
		PlayerPrefs.SetInt("doors_hack2", doors_hack2);
		PlayerPrefs.SetInt("doors_hack3", doors_hack3);
		
		PlayerPrefs.SetInt("Player Score", Score);
		PlayerPrefs.SetInt("QRS-Code", qrscode);
		PlayerPrefs.SetInt("PlayerDucking", Player.isDucking);
		PlayerPrefs.SetInt("PlayerSmoking", Player.isSmoking);
		PlayerPrefs.SetString("Player Position", Player.pos);
		PlayerPrefs.SetString("Player Status", Player.status);
		PlayerPrefs.SetString("Dialog", dialog);
		PlayerPrefs.SetString("LocationScoreKey", locationScore);
		PlayerPrefs.SetInt("PlayerWired", Player.isWired);
		
		PlayerPrefsX.SetBool("QRSleft", QRSleft);
		PlayerPrefsX.SetBool("QRSright", QRSright);
		PlayerPrefsX.SetBool("RubBool", rub_bool);
		
		PlayerPrefs.SetInt("urInt", urInt);
		PlayerPrefs.SetInt("urInt2", urInt2);
		PlayerPrefs.SetInt("urInt3", urInt3);

		PlayerPrefs.SetInt("InventoryCount", Inventory.count);
		
		PlayerPrefs.SetString("Alias", Player.Alias);
		
		PlayerPrefs.SetString("temp_location", temp_location);
		PlayerPrefs.SetString("temp_location_note", temp_location_note);
		
		//Sprites
		PlayerPrefs.SetFloat("Taiko_Sprite_State", Taiko_Sprite_State);
		// Both sprite states are stored with SetFloat, so loading code must read them back with
		// GetFloat for StateCheck's comparisons to see the saved values.
		PlayerPrefs.SetFloat("BlueKeycard_Sprite_State", BlueKeycard_Sprite_State);

		PlayerPrefsX.SetBool("SubwayOpenBool", SubwayOpenBool);
		
		PlayerPrefsX.SetBool("Flashing", Flashing);
		
		PlayerPrefs.SetInt("Credits", CreditCard.Credits);
		
		PlayerPrefsX.SetBool("Farted", farted);
		
		PlayerPrefsX.SetBool("p1Points", p1Points);
		PlayerPrefsX.SetBool("p2Points", p2Points);
		PlayerPrefsX.SetBool("p3Points", p3Points);
		PlayerPrefsX.SetBool("p4Points", p4Points);
		PlayerPrefsX.SetBool("p5Points", p5Points);
		PlayerPrefsX.SetBool("p6Points", p6Points);
		PlayerPrefsX.SetBool("p7Points", p7Points);
		PlayerPrefsX.SetBool("p8Points", p8Points);
		PlayerPrefsX.SetBool("p9Points", p9Points);
		PlayerPrefsX.SetBool("p10Points", p10Points);
		PlayerPrefsX.SetBool("p11Points", p11Points);
		PlayerPrefsX.SetBool("p12Points", p12Points);
		PlayerPrefsX.SetBool("p13Points", p13Points);
		PlayerPrefsX.SetBool("p14Points", p14Points);
		PlayerPrefsX.SetBool("p15Points", p15Points);
		PlayerPrefsX.SetBool("p16Points", p16Points);
		PlayerPrefsX.SetBool("p17Points", p17Points);
		PlayerPrefsX.SetBool("p18Points", p18Points);
		PlayerPrefsX.SetBool("p19Points", p19Points);
		PlayerPrefsX.SetBool("p20Points", p20Points);
		PlayerPrefsX.SetBool("p21Points", p21Points);
		PlayerPrefsX.SetBool("p22Points", p22Points);
		PlayerPrefsX.SetBool("p23Points", p23Points);
		
		// Each key is name_save followed by a field suffix; for example, name_save "lamp" gives
		// "lamplocation" and "lampworks". Two items sharing a name_save overwrite each other's
		// keys. Status is stored under the suffix "name", and turn is cast to bool before it is
		// written.
		foreach(MyItem myitem in AllMyItems)
		{
			PlayerPrefs.SetString("" + myitem.name_save + "location", myitem.location);
			PlayerPrefs.SetInt("" + myitem.name_save + "works", myitem.works);
			PlayerPrefs.SetInt("" + myitem.name_save + "isOpen", myitem.isOpen);
			PlayerPrefs.SetInt("" + myitem.name_save + "isLocked", myitem.isLocked);
			PlayerPrefs.SetString("" + myitem.name_save + "name", myitem.status);
			PlayerPrefsX.SetBool("" + myitem.name_save + "turn", (bool)myitem.turn);
			PlayerPrefsX.SetBool("" + myitem.name_save + "removable", myitem.removable);
			PlayerPrefsX.SetBool("" + myitem.name_save + "openable", myitem.openable);
		}
		
		// Doors use the same prefix scheme as items, so a door and an item with the same name_save
		// collide on the "isLocked", "isOpen", "openable" and "location" keys.
		foreach(MyDoor mydoor in AllMyDoors)
		{
			PlayerPrefs.SetInt("" + mydoor.name_save + "isLocked", mydoor.isLocked);
			PlayerPrefs.SetInt("" + mydoor.name_save + "isOpen", mydoor.isOpen);
			PlayerPrefs.SetString("" + mydoor.name_save + "status", mydoor.status);
			PlayerPrefsX.SetBool("" + mydoor.name_save + "openable", (bool)mydoor.openable);
			PlayerPrefs.SetString("" + mydoor.name_save + "location", mydoor.location);
			PlayerPrefs.SetString("" + mydoor.name_save + "look", mydoor.look);
			PlayerPrefs.SetString("" + mydoor.name_save + "to", mydoor.to);
				PlayerPrefs.SetString("" + mydoor.name_save + "open", mydoor.open);
			
			PlayerPrefs.SetInt("" + mydoor.name_save + "custom_message", mydoor.custom_message);
		}
		
		foreach(MyCharacter mycharacter in AllMyCharacters)
		{
			PlayerPrefs.SetInt("" + mycharacter.name_save + "item_showed", mycharacter.item_showed);
			// The whole Talk_Int array is stored under a single key through PlayerPrefsX.
			PlayerPrefsX.SetIntArray("" + mycharacter.name_save + "guy_talk", mycharacter.Talk_Int);
			PlayerPrefs.SetString("" + mycharacter.name_save + "guy_status", mycharacter.status);
			PlayerPrefs.SetInt("" + mycharacter.name_save + "follow", mycharacter.follow);
			PlayerPrefs.SetString("" + mycharacter.name_save + "guy_location", mycharacter.location);
			// The current location is part of this key; for example, "guard" at "roof" gives
			// "guardroofname". A loader must first read guy_location to rebuild the key.
			PlayerPrefs.SetString("" + mycharacter.name_save + mycharacter.location + "name", mycharacter.name);
		}
		
		// This confirmation replaces log only after every write above has been made.
		log = ">>Game Saved. To load simply type \"Load\".";
		
		print ("save Points1 : " + p3Points);
	}
	}
	
}
