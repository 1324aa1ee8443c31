/*
 * Restores a saved game from PlayerPrefs into this component, and adds helpers for listing items
 * in the current location, scoring, taking and removing items, and moving characters over time.
 * Load runs only when the "SaveLocation" key exists. It silences audio, then reads per-item,
 * per-door and per-character keys, each built from the object's name_save plus a field suffix. It
 * then reads global flags only where their key exists, restarts sounds tied to restored status,
 * starts StateCheck and resets the screen. Taking, listing and character movement all work by
 * comparing location strings with the current location.
 */
using System.Collections.Generic;

public partial class TextAdventure : UnityEngine.MonoBehaviour
{
		public virtual void Load()
		{
			// "SaveLocation" acts as the marker that a save exists; without it only the log
			// message changes and the current game state is left untouched.
			if (!(UnityEngine.PlayerPrefs.HasKey("SaveLocation")))
			{
				this.log = ">>There are no saved games to restore from.";
			}
			else
			{
				// Clears the death flag so a game restored after dying is not still treated as
				// over.
				this.dead = false;
				this.taikoQRS.turn_reason = "You can't do that yet! you first need to have it wired to something else!";
				// All three music sources are stopped, set back to full volume and emptied, so no
				// track from the session before the restore keeps playing.
				this.AudioSource_BackgroundMusic.Stop();
				this.AudioSource_BackgroundMusic2.Stop();
				this.AudioSource_BackgroundMusic3.Stop();
				this.AudioSource_BackgroundMusic.volume = 1;
				this.AudioSource_BackgroundMusic2.volume = 1;
				this.AudioSource_BackgroundMusic3.volume = 1;
				this.AudioSource_BackgroundMusic.clip = null;
				this.AudioSource_BackgroundMusic2.clip = null;
				this.AudioSource_BackgroundMusic3.clip = null;
				// The remaining effect sources are only stopped; of these, only Misc5 also loses
				// its clip and has its volume reset.
				this.AudioSource_Guns.Stop();
				this.AudioSource_Misc1.Stop();
				this.AudioSource_Misc2.Stop();
				this.AudioSource_Misc3.Stop();
				this.AudioSource_Misc4.Stop();
				this.AudioSource_Misc5.Stop();
				this.AudioSource_Misc5.clip = null;
				this.AudioSource_Misc5.volume = 1;
				this.audio.Stop();
				// Unity's GetString returns an empty string for a missing key, so a save lacking
				// these keys leaves the location fields empty rather than unchanged.
				this.location = UnityEngine.PlayerPrefs.GetString("SaveLocation");
				this.temp_location = UnityEngine.PlayerPrefs.GetString("temp_location");
				this.temp_location_note = UnityEngine.PlayerPrefs.GetString("temp_location_note");
				// Every item is overwritten unconditionally, so an item with no saved keys gets 0,
				// false or empty values. Keys are name_save plus a suffix; for example, name_save
				// "lamp" gives "lamplocation". The status field is read from the "name" suffix, so
				// the saving side must write it under that key.
				foreach (MyItem item in this.AllMyItems)
				{
					item.location = UnityEngine.PlayerPrefs.GetString((item.name_save + "location"));
					item.works = UnityEngine.PlayerPrefs.GetInt((item.name_save + "works"));
					item.isOpen = UnityEngine.PlayerPrefs.GetInt((item.name_save + "isOpen"));
					item.isLocked = UnityEngine.PlayerPrefs.GetInt((item.name_save + "isLocked"));
					item.status = UnityEngine.PlayerPrefs.GetString((item.name_save + "name"));
					item.turn = PlayerPrefsX.GetBool((item.name_save + "turn"));
					item.removable = PlayerPrefsX.GetBool((item.name_save + "removable"));
					item.openable = PlayerPrefsX.GetBool((item.name_save + "openable"));
				}
				// Doors follow the same key scheme as items, with suffixes such as "isLocked",
				// "to" and "custom_message", and are likewise overwritten whether or not their
				// keys exist.
				foreach (MyDoor t in this.AllMyDoors)
				{
					UnityEngine.PlayerPrefs.HasKey((string)t.name);
					t.isLocked = UnityEngine.PlayerPrefs.GetInt((t.name_save + "isLocked"));
					t.isOpen = UnityEngine.PlayerPrefs.GetInt((t.name_save + "isOpen"));
					t.status = UnityEngine.PlayerPrefs.GetString((t.name_save + "status"));
					t.openable = PlayerPrefsX.GetBool((t.name_save + "openable"));
					t.location = UnityEngine.PlayerPrefs.GetString((t.name_save + "location"));
					t.look = UnityEngine.PlayerPrefs.GetString((t.name_save + "look"));
					t.to = UnityEngine.PlayerPrefs.GetString((t.name_save + "to"));
					t.open = UnityEngine.PlayerPrefs.GetString((t.name_save + "open"));
					t.custom_message = UnityEngine.PlayerPrefs.GetInt((t.name_save + "custom_message"));
					UnityEngine.MonoBehaviour.print(t.open);
				}
				// Characters store their location under "guy_location" and their dialogue progress
				// as an int array under "guy_talk".
				foreach (MyCharacter c in this.AllMyCharacters)
				{
					UnityEngine.PlayerPrefs.HasKey((string)c.name_save);
					c.item_showed = UnityEngine.PlayerPrefs.GetInt((c.name_save + "item_showed"));
					c.Talk_Int = PlayerPrefsX.GetIntArray((c.name_save + "guy_talk"));
					c.status = UnityEngine.PlayerPrefs.GetString((c.name_save + "guy_status"));
					c.follow = UnityEngine.PlayerPrefs.GetInt((c.name_save + "follow"));
					c.location = UnityEngine.PlayerPrefs.GetString((c.name_save + "guy_location"));
					// The name key embeds the location loaded on the previous line, so that read
					// must come first. For example, name_save "guard" with location "lobby" reads
					// "guardlobbyname".
					c.name = UnityEngine.PlayerPrefs.GetString((c.name_save + c.location + "name"));
				}
				// From here on each field is assigned only when its key exists, so anything
				// missing from the save keeps its current in-memory value instead of a default.
				if (UnityEngine.PlayerPrefs.HasKey("Farted"))
				{
					farted = PlayerPrefsX.GetBool("Farted");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p1Points"))
				{
					p1Points = PlayerPrefsX.GetBool("p1Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p2Points"))
				{
					p2Points = PlayerPrefsX.GetBool("p2Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p3Points"))
				{
					p3Points = PlayerPrefsX.GetBool("p3Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p4Points"))
				{
					p4Points = PlayerPrefsX.GetBool("p4Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p5Points"))
				{
					p5Points = PlayerPrefsX.GetBool("p5Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p6Points"))
				{
					p6Points = PlayerPrefsX.GetBool("p6Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p7Points"))
				{
					p7Points = PlayerPrefsX.GetBool("p7Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p8Points"))
				{
					p8Points = PlayerPrefsX.GetBool("p8Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p9Points"))
				{
					p9Points = PlayerPrefsX.GetBool("p9Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p10Points"))
				{
					p10Points = PlayerPrefsX.GetBool("p10Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p11Points"))
				{
					p11Points = PlayerPrefsX.GetBool("p11Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p12Points"))
				{
					p12Points = PlayerPrefsX.GetBool("p12Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p13Points"))
				{
					p13Points = PlayerPrefsX.GetBool("p13Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p14Points"))
				{
					p14Points = PlayerPrefsX.GetBool("p14Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p15Points"))
				{
					p15Points = PlayerPrefsX.GetBool("p15Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p16Points"))
				{
					p16Points = PlayerPrefsX.GetBool("p16Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p17Points"))
				{
					p17Points = PlayerPrefsX.GetBool("p17Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p18Points"))
				{
					p18Points = PlayerPrefsX.GetBool("p18Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p19Points"))
				{
					p19Points = PlayerPrefsX.GetBool("p19Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p20Points"))
				{
					p20Points = PlayerPrefsX.GetBool("p20Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p21Points"))
				{
					p21Points = PlayerPrefsX.GetBool("p21Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p22Points"))
				{
					p22Points = PlayerPrefsX.GetBool("p22Points");
				}
				if (UnityEngine.PlayerPrefs.HasKey("p23Points"))
				{
					p23Points = PlayerPrefsX.GetBool("p23Points");
				}
				// Writes all 23 point flags straight back, so after a restore every one of these
				// keys exists, holding either the loaded value or the value already in memory.
				PlayerPrefsX.SetBool("p1Points", this.p1Points);
				PlayerPrefsX.SetBool("p2Points", this.p2Points);
				PlayerPrefsX.SetBool("p3Points", this.p3Points);
				PlayerPrefsX.SetBool("p4Points", this.p4Points);
				PlayerPrefsX.SetBool("p5Points", this.p5Points);
				PlayerPrefsX.SetBool("p6Points", this.p6Points);
				PlayerPrefsX.SetBool("p7Points", this.p7Points);
				PlayerPrefsX.SetBool("p8Points", this.p8Points);
				PlayerPrefsX.SetBool("p9Points", this.p9Points);
				PlayerPrefsX.SetBool("p10Points", this.p10Points);
				PlayerPrefsX.SetBool("p11Points", this.p11Points);
				PlayerPrefsX.SetBool("p12Points", this.p12Points);
				PlayerPrefsX.SetBool("p13Points", this.p13Points);
				PlayerPrefsX.SetBool("p14Points", this.p14Points);
				PlayerPrefsX.SetBool("p15Points", this.p15Points);
				PlayerPrefsX.SetBool("p16Points", this.p16Points);
				PlayerPrefsX.SetBool("p17Points", this.p17Points);
				PlayerPrefsX.SetBool("p18Points", this.p18Points);
				PlayerPrefsX.SetBool("p19Points", this.p19Points);
				PlayerPrefsX.SetBool("p20Points", this.p20Points);
				PlayerPrefsX.SetBool("p21Points", this.p21Points);
				PlayerPrefsX.SetBool("p22Points", this.p22Points);
				PlayerPrefsX.SetBool("p23Points", this.p23Points);
				if (UnityEngine.PlayerPrefs.HasKey("Player Score"))
				{
					this.Score = UnityEngine.PlayerPrefs.GetInt("Player Score");
				}
				if (UnityEngine.PlayerPrefs.HasKey("Credits"))
				{
					this.CreditCard.Credits = UnityEngine.PlayerPrefs.GetInt("Credits");
				}
				if (UnityEngine.PlayerPrefs.HasKey("Alias"))
				{
					this.Player.Alias = UnityEngine.PlayerPrefs.GetString("Alias");
					// Capitalises only the first letter: "neo" becomes "NEO"[0] plus "eo", giving
					// "Neo". The stored alias must be non-empty because its first character is
					// indexed.
					this.Player.Alias = this.Player.Alias.ToUpper()[0] + this.Player.Alias.Substring(1);
				}
				if (UnityEngine.PlayerPrefs.HasKey("PlayerWired"))
				{
					this.Player.isWired = UnityEngine.PlayerPrefs.GetInt("PlayerWired");
				}
				if (UnityEngine.PlayerPrefs.HasKey("doors_hack1"))
				{
					this.doors_hack1 = UnityEngine.PlayerPrefs.GetInt("doors_hack1");
				}
				if (UnityEngine.PlayerPrefs.HasKey("doors_hack2"))
				{
					this.doors_hack2 = UnityEngine.PlayerPrefs.GetInt("doors_hack2");
				}
				if (UnityEngine.PlayerPrefs.HasKey("doors_hack3"))
				{
					this.doors_hack3 = UnityEngine.PlayerPrefs.GetInt("doors_hack3");
				}
				if (UnityEngine.PlayerPrefs.HasKey("LocationScoreKey"))
				{
					this.locationScore = UnityEngine.PlayerPrefs.GetString("LocationScoreKey");
				}
				if (UnityEngine.PlayerPrefs.HasKey("QRS-Code"))
				{
					this.qrscode = UnityEngine.PlayerPrefs.GetInt("QRS-Code");
				}
				if (UnityEngine.PlayerPrefs.HasKey("Player Position"))
				{
					this.Player.pos = UnityEngine.PlayerPrefs.GetString("Player Position");
				}
				if (UnityEngine.PlayerPrefs.HasKey("Player Status"))
				{
					this.Player.status = UnityEngine.PlayerPrefs.GetString("Player Status");
				}
				if (UnityEngine.PlayerPrefs.HasKey("PlayerDucking"))
				{
					this.Player.isDucking = UnityEngine.PlayerPrefs.GetInt("PlayerDucking");
				}
				if (UnityEngine.PlayerPrefs.HasKey("PlayerSmoking"))
				{
					this.Player.isSmoking = UnityEngine.PlayerPrefs.GetInt("PlayerSmoking");
				}
				if (UnityEngine.PlayerPrefs.HasKey("Taiko_Sprite_State"))
				{
					this.Taiko_Sprite_State = UnityEngine.PlayerPrefs.GetFloat("Taiko_Sprite_State");
				}
				if (UnityEngine.PlayerPrefs.HasKey("BlueKeycard_Sprite_State"))
				{
					this.BlueKeycard_Sprite_State = UnityEngine.PlayerPrefs.GetFloat("BlueKeycard_Sprite_State");
				}
				if (UnityEngine.PlayerPrefs.HasKey("Dialog"))
				{
					this.dialog = UnityEngine.PlayerPrefs.GetString("Dialog");
				}
				if (UnityEngine.PlayerPrefs.HasKey("roomA_lights"))
				{
					this.roomA_lights = UnityEngine.PlayerPrefs.GetInt("roomA_lights");
				}
				if (UnityEngine.PlayerPrefs.HasKey("seed"))
				{
					this.seed = UnityEngine.PlayerPrefs.GetInt("seed");
				}
				if (UnityEngine.PlayerPrefs.HasKey("temperature"))
				{
					this.temperature = UnityEngine.PlayerPrefs.GetInt("temperature");
				}
				if (UnityEngine.PlayerPrefs.HasKey("moveCount"))
				{
					this.moveCount = UnityEngine.PlayerPrefs.GetInt("moveCount");
				}
				if (UnityEngine.PlayerPrefs.HasKey("moveCountStart"))
				{
					this.moveCountStart = UnityEngine.PlayerPrefs.GetInt("moveCountStart");
				}
				// Inventory.count is restored separately from item locations; AddItem increments
				// it, so both must agree for the inventory size to match what is held.
				if (UnityEngine.PlayerPrefs.HasKey("InventoryCount"))
				{
					this.Inventory.count = UnityEngine.PlayerPrefs.GetInt("InventoryCount");
				}
				if (UnityEngine.PlayerPrefs.HasKey("QRSleft"))
				{
					this.QRSleft = PlayerPrefsX.GetBool("QRSleft");
				}
				if (UnityEngine.PlayerPrefs.HasKey("Flashing"))
				{
					this.Flashing = PlayerPrefsX.GetBool("Flashing");
				}
				if (UnityEngine.PlayerPrefs.HasKey("SubwayOpenBool"))
				{
					this.SubwayOpenBool = PlayerPrefsX.GetBool("SubwayOpenBool");
				}
				if (UnityEngine.PlayerPrefs.HasKey("QRSright"))
				{
					this.QRSright = PlayerPrefsX.GetBool("QRSright");
				}
				if (UnityEngine.PlayerPrefs.HasKey("urInt"))
				{
					this.urInt = UnityEngine.PlayerPrefs.GetInt("urInt");
				}
				if (UnityEngine.PlayerPrefs.HasKey("urInt2"))
				{
					this.urInt2 = UnityEngine.PlayerPrefs.GetInt("urInt2");
				}
				if (UnityEngine.PlayerPrefs.HasKey("urInt3"))
				{
					this.urInt3 = UnityEngine.PlayerPrefs.GetInt("urInt3");
				}
				if (UnityEngine.PlayerPrefs.HasKey("RubBool"))
				{
					this.rub_bool = PlayerPrefsX.GetBool("RubBool");
				}
				// Every audio source was stopped above, so the plasma cutter's looping sound is
				// restarted only when its restored status matches its turn_on value.
				if (object.Equals(this.plasmacutter.status, this.plasmacutter.turn_on))
				{
					this.AudioSource_Misc2.Stop();
					this.AudioSource_Misc2.clip = this.PlasmaCutterAudio;
					this.AudioSource_Misc2.loop = true;
					this.AudioSource_Misc2.Play();
				}
				// The chip sound plays once at 0.7 volume rather than looping.
				if (object.Equals(this.microSD.status, this.microSD.turn_on))
				{
					this.AudioSource_Misc1.Stop();
					this.AudioSource_Misc1.clip = this.microSDChip;
					this.AudioSource_Misc1.PlayOneShot(this.microSDChip, 0.7f);
				}
				// StateCheck starts only after all state has been restored, so it sees the loaded
				// values.
				StartCoroutine(StateCheck() as System.Collections.IEnumerator);
				this.AudioSource_BackgroundMusic.volume = 1;
				this.AudioSource_BackgroundMusic2.volume = 1;
				// CancelInvoke cancels every pending Invoke on this component, and a time scale of
				// 1 resumes normal time in case the game was paused when Load was called.
				this.CancelInvoke();
				this.showEscape = false;
				UnityEngine.Time.timeScale = 1f;
				this.showKeyboard = true;
				// Overlay objects are deactivated so the restored game starts without them.
				this.BlackScreen_Holder.SetActiveRecursively(false);
				this.vPod0_Holder.SetActiveRecursively(false);
				this.vPod1_Holder.SetActiveRecursively(false);
				this.vPod2_Holder.SetActiveRecursively(false);
				this.vPod3_Holder.SetActiveRecursively(false);
				this.vPod4_Holder.SetActiveRecursively(false);
				this.vPod5_Holder.SetActiveRecursively(false);
				this.vPod6_Holder.SetActiveRecursively(false);
				this.vPod7_Holder.SetActiveRecursively(false);
				this.rainFX_Holder.SetActiveRecursively(false);
				// Stopping by string name affects only coroutines that were started with the same
				// name string.
				this.StopCoroutine("Camaras");
				this.StopCoroutine("Patrol");
				this.BlackScreen_Holder.animation.Rewind("FadeBlackScreen");
				this.BlackScreen_Holder.animation.Play("AlwaysBlack");
				this.club.SetActiveRecursively(false);
				this.clubfade.SetActiveRecursively(false);
				this.club.active = false;
				// Clearing deadPlay together with dead at the top resets both death-related flags
				// for the restored game.
				this.deadPlay = false;
				this.log = ">>Game Restored.";
			}
		}
		/// <summary>
		/// Appends the status text of every item whose location equals the current one to brief,
		/// each followed by a space. It does not clear brief first, so callers must reset it before
		/// calling.
		/// </summary>
		public virtual void checkItemsHere()
		{
			foreach (MyItem item in this.AllMyItems)
			{
				if (object.Equals(item.location, this.location))
				{
					this.brief = (this.brief + (item.status + " "));
				}
				// An exact "take card" command in a room holding any item whose name contains
				// "card" makes the log ask for a more specific name. If several such items are
				// present, the last one in list order is named.
				if (this.input == "take card" && object.Equals(item.location, this.location) && ((string)item.name).Contains("card"))
				{
					this.log = "Try being more specific. There is a " + item.name + " here but there may be other items with that definition.";
				}
			}
			// Two line breaks are added only when brief is non-empty, which includes text it held
			// before this call.
			if (!(this.brief == string.Empty))
			{
				this.brief = (this.brief + "\n\n");
			}
		}
		/// <summary>
		/// Adds obj to Score, which may be negative, and appends the new total out of 1250 to the
		/// log without replacing it.
		/// </summary>
		public virtual void AddScore(int obj)
		{
			this.Score += obj;
			this.log += ("\n[Your New score is " + this.Score + "/1250 ]");
		}
		/// <summary>
		/// An item can be taken only when its location equals the current room. Taking it moves it
		/// to Inventory.location, raises the count by one and plays the grab sound at 0.8 volume.
		/// </summary>
		public virtual void AddItem(MyItem obj)
		{
			if (object.Equals(obj.location, this.location))
			{
				obj.location = this.Inventory.location;
				this.Inventory.count += 1;
				this.log = "You take the " + obj.name;
				this.AudioSource_grab.Stop();
				this.AudioSource_grab.loop = false;
				this.AudioSource_grab.clip = this.grabitem;
				this.AudioSource_grab.PlayOneShot(this.grabitem, .8f);
			}
			else if (!object.Equals(obj.location, this.location))
			{
				this.log = "You don't see that around anywhere.";
			}
			// got_item is set whether or not the take succeeded.
			this.got_item = true;
		}
		/// <summary>
		/// Gives the item an empty location so it no longer matches a room or the inventory
		/// location. Inventory.count is not lowered here.
		/// </summary>
		public virtual void RemoveItem(MyItem obj)
		{
			obj.location = string.Empty;
		}
		/// <summary>
		/// Never-ending coroutine that re-evaluates every character every five seconds.
		/// </summary>
		public virtual System.Collections.IEnumerator Characters()
		{
			for (; ; )
			{
				foreach (MyCharacter Character in AllMyCharacters)
				{
					// Range(0, 50) returns 0 to 49. The test below is true for the 25 odd values,
					// a one-in-two chance, moving a following character to Player.pos.
					if (object.Equals(Character.item_showed, Character.item))
					{
						if ((UnityEngine.Random.Range(0, 50) % 2) == 1 && Character.follow != 0)
						{
							Character.location = Player.pos;
						}
					}
					else
					{
						// A remainder of 1 comes from 1, 4, ..., 49, which is 17 of 50 values;
						// force_in_motion bypasses the roll. A character with follow 0 never moves
						// and keeps its force flag set.
						if (((UnityEngine.Random.Range(0, 50) % 3) == 1 || Character.force_in_motion == true) && Character.follow != 0)
						{
							Character.location = this.location;
							Character.force_in_motion = false;
						}
					}
				}
				// Yields for five seconds between passes, which sets the movement rate of all
				// characters.
				yield return new UnityEngine.WaitForSeconds(5);
			}
		}
}
