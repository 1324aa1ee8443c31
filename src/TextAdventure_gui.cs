/*
 * Draws the text adventure's screen each GUI pass and handles its keys: Return submits the typed
 * line, Up arrow recalls the last command, and Escape toggles a pause menu with resume,
 * video-settings and quit screens. Return copies the line into InputLog, sets moved, starts the
 * Submit, ParseInput and MoveEvents coroutines, then calls CompareInput and ClearInput in that
 * order. The other members reset a new game, sequence or fade audio, cycle camera holders,
 * recolour materials, and answer "kick", "drink" and "read" by writing to log. Shared fields such
 * as input, log, location, moved, showEscape and Time.timeScale link these steps.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System;

public partial class TextAdventure : MonoBehaviour{

	/// <summary>
	/// Fades the background music between 0 and 1 over about timer seconds: In fades up, any other
	/// value fades down. step = 1/timer, so timer 2 adds 0.5 per second, about 0.0083 per frame at
	/// 60 fps. The loop runs once more after i passes 1, and Mathf.Lerp clamps to end. It uses
	/// scaled Time.deltaTime, so the fade stalls while Time.timeScale is 0. A timer of 0 makes step
	/// infinite, so the volume jumps to end on the first frame.
	/// </summary>
	public virtual IEnumerator ChauAudio (float timer, Chaucito fadeType)
	{
	 float start = ((fadeType==Chaucito.In)) ? 0 : 1;
	 float end = ((fadeType==Chaucito.In)) ? 1 : 0;
	 float i = 0;
	 float step = (1)/(timer);
	 while (i <= 1)
	 {
	   i += step * Time.deltaTime;
	   AudioSource_BackgroundMusic.volume = Mathf.Lerp(start, end, i);
	    yield return null;
	 }
	}

	//**************************************************************RESET INVENTORY FOR NEW GAME
	
	public virtual void ResetAllItems ()
	{
		// Restores only the location of these listed items; Restart restores every item in
		// AllMyItems and more of its fields.
		CreditCard.location = CreditCard.original_location;
		Keycard.location = Keycard.original_location;
		Scotch.location = Scotch.original_location;
		EddieNote.location = EddieNote.original_location;
		QRSTicket.location = QRSTicket.original_location;
		Flyer.location = Flyer.original_location;
		CapsuleKeycard.location = CapsuleKeycard.original_location;
		Taser.location = Taser.original_location;
		Gun.location = Gun.original_location;
		TubeTicket.location = TubeTicket.original_location;
		taikoQRS.location = taikoQRS.original_location;
		plasmacutter.location = plasmacutter.original_location;
		microSD.location = microSD.original_location;
		minicrowbar.location = minicrowbar.original_location;
		Matches.location = Matches.original_location;
		Match.location = Match.original_location;
	}
	
	/// <summary>
	/// Plays the crash clip once, then switches to its looping clip 0.4 s before the first ends, so
	/// the loop starts slightly early. The wait uses scaled time and is delayed while paused;
	/// Restart calls StopCoroutine("Patrol").
	/// </summary>
	public virtual IEnumerator Patrol() {

		AudioSource_BackgroundMusic2.loop = false;
		AudioSource_BackgroundMusic2.clip = patrol_crash;
		AudioSource_BackgroundMusic2.Play();
		yield return new WaitForSeconds(AudioSource_BackgroundMusic2.clip.length - 0.4f);
		AudioSource_BackgroundMusic2.loop = true;
		AudioSource_BackgroundMusic2.clip = patrol_crash_loop;
		AudioSource_BackgroundMusic2.Play();


	}
	
	/// <summary>
	/// Unity may call this several times per frame, once per GUI event. The Return, Up arrow and
	/// Escape branches exclude each other and the drawing branch, so an event handled by a key
	/// branch draws nothing; other events, such as repaint, draw the screen.
	/// </summary>
	public virtual void OnGUI ()
	{
		GUI.DrawTexture (new Rect(Screen.width - 240, Screen.height - 200, 256, 256), LogoSmall);
		if ((Event.current.type == EventType.KeyDown) 
&& (Event.current.keyCode == KeyCode.Return))
		{
			// InputLog keeps the submitted line for Up arrow recall. moved is read and then
			// cleared by MoveActions.
			InputLog = input;
			moved = true;
			// Each coroutine runs up to its first yield inside StartCoroutine, so that part and
			// CompareInput still see input before ClearInput empties it. Submit only waits, and
			// nothing here waits on it.
			StartCoroutine_Auto(Submit());
			StartCoroutine_Auto(ParseInput());
			StartCoroutine_Auto(MoveEvents());
			CompareInput();
			ClearInput();
			Event.current.Use();
		}
		else
		{
			if ((Event.current.type == EventType.KeyDown) 
&& (Event.current.keyCode == KeyCode.UpArrow))
			{
				input = InputLog;
				Event.current.Use();
			}
			else
			{
				if ((Event.current.type == EventType.KeyDown) 
&& (Event.current.keyCode == KeyCode.Escape))
				{
					// The first Escape opens the main pause screen, clears any pending resolution,
					// freezes scaled time and hides the input field. A second Escape undoes this
					// through EscapeFalse.
					if (!showEscape)
					{
						MainScreen = true;
						QuitScreen = false;
						VideoScreen = false;
						ResWidth = 0;
						ResHeight = 0;
						showEscape = true;
						Time.timeScale = 0;
						showKeyboard = false;
						AudioSource_Misc4.PlayOneShot(pause_on, 1);
					}
					else
					{
						EscapeFalse();
					}
				}
				else
				{
					int itemX;
					int itemY;
					// The skin and layout depend on exact screen sizes. itemX is used as the
					// transcript width and itemY as its left offset. For example, 1366x768 selects
					// HighRes, giving x 30 and width 683 - 10 = 673. Sizes not listed fall back to
					// Normal with width/2 - 10.
					if ((Screen.width == 1024) 
&& ((Screen.height == 640) 
|| (Screen.height == 600)))
					{
						GUI.skin = ReallySmall;
						itemX = Screen.width / 2 + 10;
						itemY = 20;
					}
					else if ((Screen.width == 1024) 
&& (Screen.height == 768))
					{
						GUI.skin = Normal;
						itemX = Screen.width / 2 + 10;
						itemY = 20;
					}
					else if (((Screen.width == 1024) && (Screen.height == 800)) 
|| ((Screen.width == 1152) && (Screen.height == 768)) 
|| ((Screen.width == 1152) && (Screen.height == 720)) 
|| ((Screen.width == 1280) && (Screen.height == 600)))
					{
						GUI.skin = Medium;
						itemX = Screen.width / 2 + 10;
						itemY = 25;
					}
					else if (((Screen.width == 1366) && (Screen.height == 768)) 
|| ((Screen.width == 1152) && (Screen.height == 864)) 
|| ((Screen.width == 1280) && (Screen.height == 720)) 
|| ((Screen.width == 1120) && (Screen.height == 832)) 
|| ((Screen.width == 1280) && (Screen.height == 768)) 
|| ((Screen.width == 1280) && (Screen.height == 800)) 
|| ((Screen.width == 1152) && (Screen.height == 900)) 
|| ((Screen.width == 1600) && (Screen.height == 768)))
					{
						GUI.skin = HighRes;
						itemX = Screen.width / 2 - 10;
						itemY = 30;
					}
					else if (((Screen.width == 1280) && (Screen.height == 960)) 
|| ((Screen.width == 1440) && (Screen.height == 900)) 
|| ((Screen.width == 1280) && (Screen.height == 1024)) 
|| ((Screen.width == 1600) && (Screen.height == 900)) 
|| ((Screen.width == 1680) && (Screen.height == 1050)))
					{
						GUI.skin = Ultra;
						itemX = Screen.width / 2 - 10;
						itemY = 30;
					}
					else
					{
						GUI.skin = Normal;
						itemX = Screen.width / 2 - 10;
						itemY = 20;
					}
					// The group spans the left half of the screen plus 100 px.
					GUI.BeginGroup(new Rect(0, 0, Screen.width / 2 + 100, Screen.height));
					// With GUI.enabled false the transcript text area is read-only, so assigning
					// its result back leaves content unchanged.
					GUI.enabled = false;
					GUI.color = new Color(0, 255, 255, 2);
					Color textColor = GUI.color;
					// The colour set just above keeps its RGB, but its alpha is replaced by
					// AlphaVariable.
					textColor.a = AlphaVariable;
					GUI.color = textColor;
					content = GUI.TextArea(new Rect(itemY, 20, itemX, Screen.height - 65), content);
					GUI.enabled = true;
					GUI.color = new Color(245, 184, 0, 2);
					GUI.skin.settings.cursorFlashSpeed = 1;
					inputPrev = GUI.TextField(new Rect(itemY, Screen.height - 40, 30, 50), inputPrev);
					// The name applies to the next control created, which is the input field when
					// showKeyboard is true. That lets the focus check below find it again.
					GUI.SetNextControlName("Input");
					if (showKeyboard)
					{
						// Input is limited to 90 characters and is hidden while paused.
						input = GUI.TextField(new Rect(itemY + 20, Screen.height - 40, Screen.width / 2 - 40, 50), input, 90);
					}
					GUI.EndGroup();
					// When nothing has focus, focus goes back to the input field, so typing works
					// without clicking.
					if (GUI.GetNameOfFocusedControl() == string.Empty)
					{
						GUI.FocusControl("Input");
					}
					// The colour and skin are reset so the pause panels are not drawn with the
					// transcript's tint or skin.
					GUI.color = Color.white;
					Color resetColor = GUI.color;
					resetColor.a = 1;
					GUI.color = resetColor;
					GUI.skin = Normal;
					if (showEscape)
					{
						// Each button handler sets MainScreen, QuitScreen and VideoScreen so that
						// only one is true. A click can switch panels within the same pass because
						// these checks are separate ifs.
						if (MainScreen)
						{
							GUI.BeginGroup(new Rect(Screen.width / 2 - 215, Screen.height / 2 - 145, 454, 320));
							GUI.skin.box.normal.background = PauseTexture;
							GUI.Box(new Rect(0, 0, 454, 250), "Game Paused");
							if (GUI.Button(new Rect(18, 82, 418, 30), "Resume"))
							{
								EscapeFalse();
							}
							if (GUI.Button(new Rect(18, 120, 418, 30), "Video Settings"))
							{
								AudioSource_Misc4.PlayOneShot(select, 0.6f);
								QuitScreen = false;
								MainScreen = false;
								VideoScreen = true;
							}
							if (GUI.Button(new Rect(18, 188, 418, 30), "Quit"))
							{
								AudioSource_Misc4.PlayOneShot(select, 0.6f);
								QuitScreen = true;
								MainScreen = false;
								VideoScreen = false;
							}
							GUI.EndGroup();
						}
						if (QuitScreen)
						{
							GUI.BeginGroup(new Rect(Screen.width / 2 - 215, Screen.height / 2 - 145, 454, 320));
							GUI.skin.box.normal.background = QuitTexture;
							GUI.Box(new Rect(0, 0, 454, 233), "Quit Game");
							GUI.Label(new Rect(25, 66, 370, 100), "You may never know what happened to Dogeron if you quit. You saved your game, right?");
							if (GUI.Button(new Rect(40, 165, 150, 30), "Yes, quit the game"))
							{
								AudioSource_Misc4.PlayOneShot(select, 0.6f);
								Application.Quit();
							}
							if (GUI.Button(new Rect(200, 165, 80, 30), "Cancel"))
							{
								EscapeFalse();
							}
							GUI.EndGroup();
						}
						if (VideoScreen)
						{
							GUI.BeginGroup(new Rect(Screen.width / 2 - 215, Screen.height / 2 - 175, 454, 354));
							GUI.skin.box.normal.background = VideoTexture;
							GUI.Box(new Rect(0, 0, 454, 353), "Video Settings");
							GUI.Label(new Rect(25, 66, 274, 220), "Changing your video resolution will restart the game. Be sure to save your game before picking a new resolution.");
							GUI.Label(new Rect(25, 200, 274, 220), "Current: " + Screen.width + "x" + Screen.height);
							// ButtonHeight restarts every pass, so the buttons for listed
							// resolutions stack 30 px apart starting at y 70. Only sizes with
							// width 1024 to 1289 and height at most 800 are offered: 1280x720
							// qualifies, 1366x768 does not.
							ButtonHeight = 0;
							Resolution[] available = resolutions;
							for (int i = 0; i < available.Length; i++)
							{
								if ((available[i].width >= 1024) 
&& (available[i].width < 1290) 
&& (available[i].height < 801))
								{
									ButtonHeight = ButtonHeight + 30;
									if (GUI.Button(new Rect(320, 40 + ButtonHeight, 80, 30), available[i].width + "x" + available[i].height))
									{
										AudioSource_Misc4.PlayOneShot(select, 0.6f);
										ResWidth = available[i].width;
										ResHeight = available[i].height;
									}
								}
							}
							if (GUI.Button(new Rect(40, 293, 80, 30), "Go Back"))
							{
								AudioSource_Misc4.PlayOneShot(select, 0.6f);
								QuitScreen = false;
								MainScreen = true;
								VideoScreen = false;
								ResWidth = 0;
							}
							// ResWidth is nonzero only after a resolution button was clicked. Go
							// Back and opening the pause menu set it to 0, which hides this
							// confirm row.
							if (ResWidth != 0)
							{
								toggleBool = GUI.Toggle(new Rect(308, 298, 100, 30), toggleBool, "Full Screen");
								if (GUI.Button(new Rect(145, 293, 145, 30), "Change to " + ResWidth + "x" + ResHeight))
								{
									AudioSource_Misc4.PlayOneShot(select, 0.6f);
									// Both branches apply the resolution and then reload the
									// "Splash" scene; they differ only in the fullscreen flag.
									if (toggleBool)
									{
										Screen.SetResolution(ResWidth, ResHeight, true);
										Application.LoadLevel("Splash");
									}
									else
									{
										Screen.SetResolution(ResWidth, ResHeight, false);
										Application.LoadLevel("Splash");
									}
								}
							}
							GUI.EndGroup();
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Reverses what the first Escape did: it closes the menu, restores normal time, shows the
	/// input field and plays the unpause sound.
	/// </summary>
	public virtual void EscapeFalse ()
	{
		showEscape = false;
		Time.timeScale = 1;
		showKeyboard = true;
		AudioSource_Misc4.PlayOneShot(pause_off, 1);
	}
	
	public virtual void ClearInput ()
	{
		input = string.Empty;
	}
	
	/// <summary>
	/// Clears the exits text and the command that Up arrow would recall.
	/// </summary>
	public virtual void newRoom ()
	{
		exits = string.Empty;
		InputLog = string.Empty;
	}

/// <summary>
/// Advances per-character counters after a player move and posts a character's status every 13
/// moves. Index 0 of AllMyCharacters is skipped, and only characters in the player's location are
/// touched.
/// </summary>
public virtual IEnumerator MoveActions() {

for (int k = 1; k < AllMyCharacters.Count; ++k) {
	// The else below binds to the inner if, so it handles armed characters in this room. Unarmed
	// characters use move0 and armed ones use move1.
	if (AllMyCharacters[k].location == location) if (!AllMyCharacters[k].isArmed) {
		// The counter is incremented only when moved is set, and values above 12 wrap to 0.
		if (moved && ++AllMyCharacters[k].move0 > 12) AllMyCharacters[k].move0 = 0;
		if (AllMyCharacters[k].status != string.Empty) {
			// At exactly 12 the status goes to log, and the counter is pushed to 13 so it is not
			// repeated. The next move gives 14, which wraps to 0. Twelve more moves reach 12
			// again, so the cycle is 13 moves. The other counter is reset so switching armed state
			// starts fresh.
			if (AllMyCharacters[k].move0 == 12) {
				log = AllMyCharacters[k].status;
				++AllMyCharacters[k].move0;
				AllMyCharacters[k].move1 = 0;
			}
		}
	} else {
		if (moved && ++AllMyCharacters[k].move1 > 12) AllMyCharacters[k].move1 = 0;
		if (AllMyCharacters[k].status != string.Empty) {
			if (AllMyCharacters[k].move1 == 12) {
				log = AllMyCharacters[k].status;
				++AllMyCharacters[k].move1;
				AllMyCharacters[k].move0 = 0;
			}
		}
	}
}
// Consumes the flag set by OnGUI, so counters advance at most once per submitted command.
moved = false;
yield break;
}

	public virtual void SoundInterval (string name, float time, float interval)
	{
		// Cancelling first keeps repeated calls from stacking several repeats of the same method.
		// The first call runs after time seconds and then every interval seconds.
		CancelInvoke(name);
		InvokeRepeating(name, time, interval);
	}
	public virtual void Sensor ()
	{
		audio.PlayOneShot(sensor, 0.1f);
	}

	/// <summary>
	/// Stops the current music, plays the intro clip once, waits its length in scaled time, then
	/// loops the second clip at volume 0.6.
	/// </summary>
	public virtual IEnumerator MatrixSound ()
	{
		AudioSource_BackgroundMusic.Stop();
		AudioSource_BackgroundMusic.clip = qrsPrematrixSound;
		AudioSource_BackgroundMusic.Play();
		yield return new WaitForSeconds(AudioSource_BackgroundMusic.clip.length);
		AudioSource_BackgroundMusic.loop = true;
		AudioSource_BackgroundMusic.volume = 0.6f;
		AudioSource_BackgroundMusic.clip = qrsMatrixSound;
		AudioSource_BackgroundMusic.Play();
	}
	public virtual IEnumerator Submit ()
	{
		yield return new WaitForSeconds(0.5f);
	}
	
	//***************************************************************
	// ITEM INTERACTION
	//***************************************************************
	public virtual void Kick ()
	{
		// Matching is by substring, so any input containing "kick" and an item's name sets the
		// message. If no item matches, log is left as it was.
		foreach (MyItem currentItem in AllMyItems)
		{
			if (input.Contains("kick"))
			{
				if (input.Contains(currentItem.name))
				{
					log = "Why? it did nothing to you!";
				}
			}
		}
	}
	public virtual void Drink ()
	{
		foreach (MyItem currentItem in AllMyItems)
		{
			if (input.Contains("drink"))
			{
				if (input.Contains(currentItem.name))
				{
					log = "You cannot drink that. Not without french fries.";
				}
			}
		}
	}
	//***************************
	//MATERIAL COLOR CHANGES
	//***************************
	public virtual Color InvertColor (Color color)
	{
		// The three-argument Color constructor sets alpha to 1. Red is inverted, while green and
		// blue are subtracted from 4: (0.2, 0.5, 0.5) becomes (0.8, 3.5, 3.5). Applying it twice
		// returns the original RGB.
		return new Color(1 - color.r, 4 - color.g, 4 - color.b);
	}
	
	/// <summary>
	/// Mirrors InvertColor: red is subtracted from 4 and green and blue from 1, and applying it
	/// twice restores the RGB.
	/// </summary>
	public virtual Color DeadColor (Color color)
	{
		return new Color(4 - color.r, 1 - color.g, 1 - color.b);
	}
	
	public virtual void InvertAllMaterialColorsDEAD ()
	{
		// Reading renderer.material gives each renderer its own material instance, so the recolour
		// does not edit shared material assets. Only materials with a _Color property change.
		Renderer[] renderers = (Renderer[])UnityEngine.Object.FindObjectsOfType(typeof(Renderer));
		for (int index = 0; index < renderers.Length; index++)
		{
			if (renderers[index].material.HasProperty("_Color"))
			{
				renderers[index].material.color = DeadColor(renderers[index].material.color);
			}
		}
	}
	
	public virtual void InvertAllMaterialColors ()
	{
		Renderer[] renderers = (Renderer[])UnityEngine.Object.FindObjectsOfType(typeof(Renderer));
		for (int index = 0; index < renderers.Length; index++)
		{
			if (renderers[index].material.HasProperty("_Color"))
			{
				renderers[index].material.color = InvertColor(renderers[index].material.color);
			}
		}
	}
	/// <summary>
	/// Cycles the active camera holder, returning to vPod0 between views. It takes 29 seconds of
	/// scaled time and ends with vPod0 active; Restart calls StopCoroutine("Camaras").
	/// </summary>
	public virtual IEnumerator Camaras ()
	{
		vPod4_Holder.SetActiveRecursively(false);
		vPod0_Holder.SetActiveRecursively(true);
		yield return new WaitForSeconds(4);
		vPod0_Holder.SetActiveRecursively(false);
		vPod6_Holder.SetActiveRecursively(true);
		yield return new WaitForSeconds(4);
		vPod6_Holder.SetActiveRecursively(false);
		vPod0_Holder.SetActiveRecursively(true);
		yield return new WaitForSeconds(5);
		vPod0_Holder.SetActiveRecursively(false);
		vPod7_Holder.SetActiveRecursively(true);
		yield return new WaitForSeconds(4);
		vPod7_Holder.SetActiveRecursively(false);
		vPod0_Holder.SetActiveRecursively(true);
		yield return new WaitForSeconds(7);
		vPod0_Holder.SetActiveRecursively(false);
		vPod5_Holder.SetActiveRecursively(true);
		yield return new WaitForSeconds(5);
		vPod5_Holder.SetActiveRecursively(false);
		vPod0_Holder.SetActiveRecursively(true);
	}

	public virtual void ChangeItems ()
	{
		// The two conditions are complements, so exactly one name applies. Commands such as Read
		// match on the full name, which changes what the player has to type.
		if (Keycard.location == Inventory.location && Keycard.works == 1) Keycard.name = "wet blue keycard";
		if (Keycard.location != Inventory.location || Keycard.works == 0) Keycard.name = "blue keycard";
	}
	public virtual void DoorVariables ()
	{
	// After 9 or more moves in roomA with exit1 closed, exit1 becomes unopenable, exit2 gets its
	// open text, the sensor starts working and the sound plays. The move counters reset, so this
	// cannot fire again until moveCount reaches 9 again.
	if (moveCount >= 9 && RoomA_exit1.isOpen == 0 && location == "roomA")
				{
					DoorSensor.works = 1;
					RoomA_exit1.openable = false;
					RoomA_exit2.isOpen = 0;
					RoomA_exit2.status = RoomA_exit2.open;
					moveCountStart = 0;
					moveCount = 0;
					AudioSource_Misc3.loop = false;
					AudioSource_Misc3.clip = broken_windows;
					AudioSource_Misc3.PlayOneShot(broken_windows, 1);
				}


	}
		//***************************************************************
	// BASIC READ COMMANDS
	//***************************************************************
	public virtual void Read ()
	{
		foreach (MyItem currentItem in AllMyItems)
		{
			// Only an exact "read <name>" matches. Items other than the credit card can be read in
			// the current room or the inventory.
			if (input == "read " + currentItem.name)
			{
				if (currentItem.location == location || currentItem.location == Inventory.location)
				{
					if (currentItem.name != CreditCard.name)
					{
						if (currentItem.read)
						{
							log = currentItem.read_desc;
						}
						else
						{
							if (!currentItem.read)
							{
								log = "There is nothing to be read on that.";
							}
						}
					}
				}
			}
			// The credit card is readable only from the inventory, and its text shows the current
			// Credits. When the card is in the room, log is left unchanged.
			if (input == "read " + currentItem.name)
			{
				if (currentItem.location == Inventory.location)
				{
					if (currentItem.name == CreditCard.name)
					{
						if (currentItem.read)
						{
							log = "[" + CreditCard.Credits + " Credits. Be Happy, you're above pooverty level!]\n\"Zurich Wistenberg Banking Corporation. Your credits, our wealth! \". the card feels cheap in your hand. Like the bank.";
						}
						else
						{
							if (!currentItem.read)
							{
								log = "There is nothing to be read on that.";
							}
						}
					}
				}
			}
			else
			{
				// Plain "read" never equals "read <name>" for a non-empty name, so the hint is
				// written on each pass of the loop.
				if (input == "read")
				{
					log = "Type READ Object Name to be able to read something.";
				}
			}
		}
	}

	//***************************************************************
	// RESTART GAME FUNCTIONS
	//***************************************************************
	public virtual void DeleteAll ()
	{
		// Deletes every saved PlayerPrefs key before starting a new game.
		PlayerPrefs.DeleteAll();
		Restart();
	}
	public virtual void Restart ()
	{
		
		// Caches the supported resolutions that the video settings screen lists.
		resolutions = Screen.resolutions;
		showEscape = false;
		Time.timeScale = 1;
		showKeyboard = true;
		foreach (MyDoor currentDoor in AllMyDoors)
		{
			currentDoor.isLocked = currentDoor.isLocked_Original;
			currentDoor.isOpen = currentDoor.isOpen_Original;
			currentDoor.status = currentDoor.status_original;
			currentDoor.location = currentDoor.original_location;
			// These fixed door texts are reassigned on every pass of the loop, after the door's
			// own fields are restored.
			RoomCapsuleLift_exit1.open = string.Empty + "The west stainless steel door interior is now open; you see a diminute room you will need to crawl into to be able to get inside. Doesn't look like the advertisign outside the hotel at all, but you're not surprised.";
			RoomTube_exit1.look = "You see a young japanese woman inside slowly moving her four breasts at you.";
			RoomCapsuleLift_exit1.look = "The liquid crystal screen on the door shows a big animated question mark.";
			RoomNeoSushi4_exit2.look = "The disgusting membrane pulsates with the live of hundreds of horrible mutant roaches.";
			RoomNeoSushi4_exit2.custom_message = 1;
			currentDoor.openable = currentDoor.openable_original;
		}
		audio.volume = 1;
		content = string.Empty;
		location = "intro";
		Score = 0;
		Inventory.count = 0;
		RoomCapsuleLift_exit1.to = "roomCapsuleX";
		foreach (MyItem currentItem in AllMyItems)
		{
			currentItem.location = currentItem.original_location;
			currentItem.status = currentItem.original_status;
			currentItem.works = currentItem.works_original;
			currentItem.isOpen = currentItem.isOpen_Original;
			currentItem.isLocked = currentItem.isLocked_Original;
			currentItem.openable = currentItem.openable_original;
		}
		foreach (MyCharacter currentCharacter in AllMyCharacters)
		{
   			// Characters with a null original_status keep their current status, location and talk
   			// counters.
   			if ( currentCharacter.original_status != null ) {
				currentCharacter.status = currentCharacter.original_status;
				currentCharacter.location = currentCharacter.original_location;
				
				for (int index = 0; index < currentCharacter.Talk_Int.Length; ++index)
						{
							currentCharacter.Talk_Int[index] = 0;
						}
				
				Sarah.follow = 1;
			}
		}
		taikoQRS.turn_reason = "You can't do that yet! you first need to have it wired to something else!";
		RoomNeoSushi9_exit1.custom_message_desc = "The hatch is locked with termal lockers, you need someone to manually change the room temperature to the one on the sewers before you can force it open.";
		// GameObject.Find returns only active objects, so "Cigarette Smoke" must exist and be
		// active here.
		GameObject.Find("Cigarette Smoke").renderer.enabled = true;
		log = ">>New game created.";
		brief = string.Empty;
		Player.isDucking = 1;
		moveCount = 0;
		moveCountStart = 0;
		Player.isWired = 0;
		Player.isSmoking = 1;
		Keycard.works = 1;
		qrscode = 0;
		qrsticket.SetActiveRecursively(false);
		plasmacutter_Holder.SetActiveRecursively(false);
		CGUN_Holder.SetActiveRecursively(false);
		Taser_Holder.SetActiveRecursively(false);
		Matches_Holder.SetActiveRecursively(false);
		TubeTicket_Holder.SetActiveRecursively(false);
		microSD_Item.SetActiveRecursively(false);
		BlackScreen_Holder.SetActiveRecursively(false);
		GreenKeyCard_Holder.SetActiveRecursively(false);
		qrsticket.SetActiveRecursively(false);
		Taiko_Holder.SetActiveRecursively(false);
		MultiCard_Holder.SetActiveRecursively(false);
		BlueKeycard_Holder.SetActiveRecursively(false);
		GreenKeyCard_Holder.SetActiveRecursively(false);
		Crowbar_Holder.SetActiveRecursively(false);
		vPod0_Holder.SetActiveRecursively(false);
		vPod1_Holder.SetActiveRecursively(false);
		vPod2_Holder.SetActiveRecursively(false);
		vPod3_Holder.SetActiveRecursively(false);
		vPod4_Holder.SetActiveRecursively(false);
		vPod5_Holder.SetActiveRecursively(false);
		vPod6_Holder.SetActiveRecursively(false);
		vPod7_Holder.SetActiveRecursively(false);
		rainFX_Holder.SetActiveRecursively(false);
		qrsticket.SetActiveRecursively(false);
		StopCoroutine("Camaras");
		StopCoroutine("Patrol");
		// The club and its fade object are hidden only when the club was active.
		if (club.active)
		{
			club.SetActiveRecursively(false);
			clubfade.SetActiveRecursively(false);
			club.active = false;
		}
		roomA_lights = 0;
		QRSleft = true;
		QRSright = true;
		rub_bool = false;
		Code.isOpen = 1;
		Code.openable = false;
		Match.turn = false;
		Code.worksDesc = "zoomedOut";
		Code.works = 1;
		c0re.worksDesc = "floating";
		dead = false;
		seed = 0;
		doors_hack1 = 0;
		doors_hack2 = 0;
		doors_hack3 = 0;
		temperature = 0;
		Melina.status = "Melina stares at you with big green eyes that could melt even androids. She plays with her bubblegum while giving little taps with her fingernails to your arm implants.";
		plasmacutter.turn = false;
		locationScore = string.Empty;
		AudioSource_BackgroundMusic.Stop();
		AudioSource_BackgroundMusic2.Stop();
		AudioSource_BackgroundMusic3.Stop();
		AudioSource_BackgroundMusic.volume = 1;
		AudioSource_BackgroundMusic2.volume = 1;
		AudioSource_BackgroundMusic3.volume = 1;
		// Clearing the clips means later code has to assign a clip before calling Play.
		AudioSource_BackgroundMusic.clip = null;
		AudioSource_BackgroundMusic2.clip = null;
		AudioSource_BackgroundMusic3.clip = null;
		AudioSource_Guns.Stop();
		AudioSource_Misc1.Stop();
		AudioSource_Misc2.Stop();
		AudioSource_Misc3.Stop();
		AudioSource_Misc4.Stop();
		AudioSource_Misc5.Stop();
		AudioSource_Misc5.clip = null;
		AudioSource_Misc5.volume = 1;
		Taiko_Holder.SetActiveRecursively(false);
		BlueKeycard_Holder.SetActiveRecursively(false);
		Taiko_Sprite_State = 0;
		BlueKeycard_Sprite_State = 0;
		Player.status = "You are ducking on the floor. ";
		Sarah3.name = "sarah";
		SubwayOpenBool = false;
		deadPlay = false;
		showEscape = false;
		showKeyboard = true;
		got_item = false;
		rub_bool = false;
		deadPlay = false;
		p1Points = false;
		p2Points = false;
		p3Points = false;
		p4Points = false;
		p5Points = false;
		p6Points = false;
		p7Points = false;
		p8Points = false;
		p9Points = false;
		p10Points = false;
		p11Points = false;
		p12Points = false;
		p13Points = false;
		p14Points = false;
		p15Points = false;
		p16Points = false;
		p17Points = false;
		p18Points = false;
		p19Points = false;
		p20Points = false;
		p21Points = false;
		p22Points = false;
		p23Points = false;
		dead = false;
		conversation = false;
		camMove = true;
		moveCountStart = 0;
		moveCount = 0;
		Score = 0;
		QRSleft = true;
		QRSright = true;
		SubwayOpenBool = false;
		// The new game starts with 400 credits, which Read shows on the card.
		CreditCard.Credits = 400;
		farted = false;
		// StateCheck starts only after every field has been reset, so it sees the fresh game
		// state.
		StartCoroutine_Auto(StateCheck());
	}
}
