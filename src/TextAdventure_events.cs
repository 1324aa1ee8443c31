/*
 * Runs the per-move world events of the text adventure as a Boo generator: MoveEvents hands out a
 * fresh enumerator, and each MoveNext reads the shared TextAdventure state and rewrites it. That
 * state includes location, input, moveCount and moveCountStart, plus exits and items. moveCount
 * drives timed sequences: the door sensor and police in roomA, the Retriever chase over the roofs,
 * the lift, the taxi ride, the roach flood and the tower hack. moveCountStart acts as an on/off
 * switch or a stage number for these sequences. In roomD5, a player action that changes the stage
 * yields once and resumes at the next block, so later checks run on a later MoveNext.
 */
using System;
using System.Collections.Generic;

public partial class TextAdventure : UnityEngine.MonoBehaviour
{
	// The events that come with each move (door sensor, police, patrol, lift, taxi, roaches, tower hack).
	public virtual System.Collections.IEnumerator MoveEvents()
	{
		// Each call builds a new generator and enumerator, so every enumeration starts from state
		// 0 and rebuilds the line tables.
		return new MoveEventsGenerator(this).GetEnumerator();
	}

	/// <summary>
	/// Holds the game reference only for GetEnumerator. The state machine itself lives in
	/// Enumerator.
	/// </summary>
	internal sealed class MoveEventsGenerator : Boo.Lang.GenericGenerator<object>
	{
		internal TextAdventure game;

		public MoveEventsGenerator(TextAdventure game)
		{
			this.game = game;
		}

		/// <summary>
		/// Returns a new Enumerator on each call, so two enumerations never share resume state.
		/// </summary>
		public override IEnumerator<object> GetEnumerator()
		{
			return new Enumerator(game);
		}

		/// <summary>
		/// Resumable state machine over the inherited _state. 0 is the start, 2 to 7 resume after
		/// the matching roomD5 block, and 1 means finished. YieldDefault(n) yields a null item and
		/// stores n as the next _state.
		/// </summary>
		internal sealed class Enumerator : Boo.Lang.GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			/// <summary>
			/// Shouted lines picked at random once the police reach the door. They are rebuilt on
			/// every pass that starts at state 0 and kept for resumed passes.
			/// </summary>
			internal string[] policeAtTheDoor;

			/// <summary>
			/// Lines appended to brief while the player clings to the patrol at stage 1.
			/// </summary>
			internal string[] patrolWarnings;

			/// <summary>
			/// Lines used at stage 2, after the driver has been hit.
			/// </summary>
			internal string[] brokenTeeth;

			/// <summary>
			/// Lines used at stages 3 and 4. Resumed passes still reach them, because the array
			/// survives between MoveNext calls on the same enumerator.
			/// </summary>
			internal string[] toothlessThreats;

			internal TextAdventure game;

			public Enumerator(TextAdventure game)
			{
				this.game = game;
			}

			public override bool MoveNext()
			{
				// State 1 is stored just before the final return false. A finished enumerator
				// keeps answering false and runs no more events.
				if (_state == 1)
				{
					return false;
				}
				// Any state outside 2..7, including the initial 0, restarts at the top. Example:
				// after the taser grab yields with 7, the next call gets resumeAt 7, skips every
				// roomD5 block guarded by resumeAt <= 6 and goes on to the lift checks.
				int resumeAt = (_state >= 2 && _state <= 7) ? _state : 0;
				if (resumeAt == 0)
				{
					policeAtTheDoor = new string[6]
					{
						"\"- I said open the door! now! this is the police!\", sounds like the cop you called finally arrived.",
						"\"- Police! open the door dammit! now!\", yells the cop you called.",
						"\"- Citizen, this is the police! open the door or face the consecuences!\", the cop sounds pissed at the whole thing.",
						"\"- Goddamit open this door, we ain't joking! this is the police!\", the cops you called sound very serious now.",
						"\"- Open the door and stand with your hands in the air! now!\", barks a cop through the door.",
						"\"- NeoSushi Police! open the door goddamit! now!\", says the cop behind your door. He sounds very firm and serious about it.",
					};
					patrolWarnings = new string[6]
					{
						"\"- Jumping over Police property is a felony! get down citizen!\", yells the driver while shaking the front of the car.",
						"\"- Hey! are you crazy? get the hell down citizen, it is an order!\", you are not sure which cop said that but whoever it was, it sounded like business.",
						"\"- Last warning Citizen, get off the patrol!\", says the driver while trying to do two things at once, pointing you with his gun and holding to the patrol. He does a crappy job at both.",
						"\"- What the hell do you think you are doing? get off the patrol immediatelly!\", the driver screams at you while signaling the others to take you off. ",
						"\"- You think this is a game Citizen? you think this is funny? get off!\", says the driver's partner while holding his teaser at you.",
						"\"- This is Police property, you are in direct violation of Code 5-52, step down the vehicle, NOW!\", the driver tries every trick he knows to push you down from the hood of the patrol car, but fails.",
					};
					brokenTeeth = new string[3] { "\"- My teeth! you broke my goddamn teeth!.\", it looks like the cop misses his teeth a lot.", "\"- Trym tom shubm himsagfh! goddamh!\", without teeth, the cop just makes bubblying bloody noises but the main ide remains: he wants to kill you.", "\"- Youbhf godmghg idigmogh! my bhteohf!\", the cop looks pissed at you (specially because of his teeth).", };
					toothlessThreats = new string[3] { "\"- Son of a bughd is ghtaog gedj insghe agasgn!\", the cop tries to make sense.", "\"- Shoghght thef pgheuce ogf ghit! shoghght hgim!\", it sounds like if the cop is telling the others to shoot at you.", "\"- Craghi igiot! geth otuh ofh mgdigh carh you ltditle pricfh!\", he sounds extremely pissed at you right now.", };
					// Door-sensor countdown for the early roomA locations. roomA_phone_cop is only
					// included while RoomA_exit1.isOpen is 0 and the sequence has started
					// (moveCountStart 1). The block at 118 covers the same location when isOpen is
					// 1.
					if (game.location == "roomA" || game.location == "roomA_phone" || (game.location == "roomA_phone_cop" && game.RoomA_exit1.isOpen == 0 && game.moveCountStart == 1))
					{
						if (game.moveCount == 2)
						{
							// Move 2 is the first warning. SoundInterval is called again with
							// shorter arguments at moves 4 and 6 to speed up the beeping.
							game.DoorSensor.status = "The door sensor flashes rapidly, it emits a sound in a frequence only you can hear.";
							game.log = "(The door sensor began to beep--someone is approaching.)";
							game.SoundInterval("Sensor", 1f, 1f);
						}
						else if (game.moveCount == 4)
						{
							game.log = "(The door sensor beeps more quickly now, they must be close!)";
							game.SoundInterval("Sensor", 0.5f, 0.5f);
						}
						else if (game.moveCount == 6)
						{
							game.log = "(They are outside the door!)";
							game.SoundInterval("Sensor", 0.5f, 0.2f);
						}
						else if (game.moveCount == 8)
						{
							// At move 8 the player survives only if Cop.Talk_Int[4] is 1 and the
							// plasma cutter, credit card and QRS ticket all share
							// Inventory.location. If any of them is elsewhere, the Die branch
							// runs.
							if ((game.Cop.Talk_Int[4] == 1) && object.Equals(game.plasmacutter.location, game.Inventory.location) && object.Equals(game.CreditCard.location, game.Inventory.location) && object.Equals(game.QRSTicket.location, game.Inventory.location))
							{
								// Marks the exit locked and swaps its status text to the exit's
								// own locked description.
								game.RoomA_exit1.isOpen = 1;
								game.RoomA_exit1.isLocked = 1;
								game.RoomA_exit1.status = game.RoomA_exit1.locked;
								game.log = "(You throw yourself to the door and lock it in sheer horror.)";
							}
							else
							{
								game.dead = true;
								game.Die("roomA_door");
							}
						}
						// While the briefcase's isOpen is 0 and the player is not carrying the
						// cutter, the cutter's location is reset to roomA on every move.
						if ((game.location == "roomA") && (game.Briefcase.isOpen == 0) && (!object.Equals(game.plasmacutter.location, game.Inventory.location)))
						{
							game.plasmacutter.location = "roomA";
						}
					}
					// Second countdown over roomA, roomA_phone and roomA_phone_cop with isOpen 1.
					// It adds the police arrival at move 10, a random shout on every move from 11
					// on, and the reset branch below.
					if ((game.location == "roomA") || (game.location == "roomA_phone") || ((game.location == "roomA_phone_cop") && (game.RoomA_exit1.isOpen == 1) && (game.moveCountStart == 1)))
					{
						if (game.moveCount == 2)
						{
							game.DoorSensor.status = "The door sensor flashes rapidly, it emits a sound in a frequence only you can hear.";
							game.log = "(The door sensor began to beep--someone is approaching.)";
							game.SoundInterval("Sensor", 1f, 1f);
						}
						else if (game.moveCount == 4)
						{
							game.log = "(The door sensor beeps more quickly now, they must be close!)";
							game.SoundInterval("Sensor", 0.5f, 0.5f);
						}
						else if (game.moveCount == 6)
						{
							game.log = "(They are outside the door!)";
							game.SoundInterval("Sensor", 0.5f, 0.2f);
						}
						else if (game.moveCount == 10)
						{
							game.AudioSource_Misc3.Stop();
							game.AudioSource_Misc3.loop = false;
							game.AudioSource_Misc3.clip = game.thepolice;
							game.AudioSource_Misc3.PlayOneShot(game.thepolice, 1);
							game.dialog = "\"- This is the police! open this door immediatelly!\", looks like the call worked out.";
						}
						else if (game.moveCount >= 11)
						{
							// UnityEngine.Random.Range with int bounds excludes the maximum, so
							// the index runs from 0 to length-1.
							game.dialog = policeAtTheDoor[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(policeAtTheDoor))];
						}
						else if ((game.moveCount > 7) && (game.moveCount < 9))
						{
							// Unlike the block at 100, this path checks qrscode and requires the
							// door not yet locked. It has no death branch.
							if ((game.Cop.Talk_Int[4] == 1) && (game.qrscode == 1) && (game.RoomA_exit1.isLocked == 0))
							{
								game.RoomA_exit1.isOpen = 1;
								game.RoomA_exit1.isLocked = 1;
								game.RoomA_exit1.status = game.RoomA_exit1.locked;
								game.log = "(You throw yourself to the door and lock it in sheer horror.)";
							}
						}
						else if (((game.Cop.Talk_Int[4] == 0) && (game.qrscode == 0)) && (game.RoomA_exit1.isOpen == 1) && (game.moveCount != 0))
						{
							// CancelInvoke stops every pending Invoke on this MonoBehaviour, which
							// silences any repeating sensor sound. Zeroing both counters keeps the
							// countdown from resuming.
							game.CancelInvoke();
							game.moveCount = 0;
							game.moveCountStart = 0;
							game.DoorSensor.status = "The door sensor is off again. Somebody is trying to play it quiet.";
						}
					}
					// Each roof room moves the Retrievers to the player's room and sets the room's
					// first exit isOpen to 1.
					if (game.location == "roomD1")
					{
						game.Retriever.status = "To the west, through the thick cloud of dust, you see how the pack of Retrievers jumped down to the same roof you are. Their eyes glither in the dark beyond the dust cloud.";
						game.Retriever.location = "roomD1";
						game.RoomD1_exit1.isOpen = 1;
					}
					if (game.location == "roomD2")
					{
						game.Retriever.status = "Behind you, Retrievers run wildly; having spotted you they won't leave this chance of finishing their contract. Some of them laugh out loud with synthesized voices, others don't even breath while running.";
						game.Retriever.location = "roomD2";
						game.RoomD2_exit1.isOpen = 1;
					}
					if (game.location == "roomD3")
					{
						game.Retriever.status = "The pack of Retrievers jump through the gap between rooftops like if they were athlets. Surgical improved legs with cheetah tendons upgrades. They have all the time in the world. You can hardly hear when they land on the roof.";
						game.Retriever.location = "roomD3";
						game.RoomD3_exit1.isOpen = 1;
					}
					if (game.location == "roomD4")
					{
						game.Retriever.status = "The pack of Retrievers jump down from the west building and land with mouths open so widely you can see their shark teeth injections. They knew there was no more roofs to escape. Bastards always enjoy chasing a target.";
						game.Retriever.location = "roomD4";
						game.RoomD4_exit1.isOpen = 1;
						// Reaching roomD4 starts the move count for this roof, which the moveCount
						// checks below rely on.
						game.moveCountStart = 1;
						// Debug output to the Unity console.
						UnityEngine.MonoBehaviour.print(game.moveCount);
					}
					if ((game.location == "roomD4") && (game.RoomD4_exit2.isOpen == 1) && (game.input == "jump"))
					{
						game.log = "You think about doing it but then you remember Eddie saying you there's always a way out of things.";
					}
					if ((game.location == "roomD4") && (game.RoomD4_exit2.isOpen == 1) && (game.input == "jump on police patrol"))
					{
						game.log = "There isn't one close enough for you to jump to!";
					}
					// From move 5 on, the Retriever text changes while exit2 still has isOpen 1.
					// After move 7 the block at 204 overrides it.
					if ((game.location == "roomD4") && (game.moveCount >= 5) && (game.RoomD4_exit2.isOpen == 1))
					{
						game.Retriever.status = "One of the Retrievers is takes a saw from a plastic briefcase along with a portable cryogenic tank while the others surround you. The idiot is wearing a smile on his face. They've come for your head.";
					}
					if ((game.location == "roomD4") && (game.moveCount > 7))
					{
						// After move 7, exit2 gets isOpen 0 and its open description, and the
						// Retriever text is replaced.
						game.RoomD4_exit2.isOpen = 0;
						game.RoomD4_exit2.status = game.RoomD4_exit2.open;
						game.Retriever.status = "Retrievers scream and twist in pain while covering their faces from the riot lights. They had their nightvisions upgrades activated while chasing you. They will probably need replacements for those.";
					}
					if (game.location == "roomD4")
					{
						if ((game.input == "look west") || (game.input == "look south"))
						{
							game.log = "There's nothing there but a tall building blocking any escape route you may come up with.";
						}
					}
					if (game.location == "roomD5")
					{
						UnityEngine.MonoBehaviour.print(game.moveCountStart);
					}
					// moveCountStart is the patrol stage here: 1 clinging, 2 driver hit, 3 after
					// one failed climb-in, 4 driver aiming. Each turn appends a random line for
					// the current stage to brief.
					if ((game.location == "roomD5") && (game.moveCountStart == 1))
					{
						game.brief = (game.brief) + (patrolWarnings[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(patrolWarnings))]);
					}
					if ((game.location == "roomD5") && (game.moveCountStart == 2))
					{
						game.brief = (game.brief) + (brokenTeeth[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(brokenTeeth))]);
					}
					if ((game.location == "roomD5") && (game.moveCountStart == 3))
					{
						game.brief = (game.brief) + (toothlessThreats[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(toothlessThreats))]);
					}
					if ((game.location == "roomD5") && (game.input.Contains("look")))
					{
						game.log = "You try to open your eyes but the cop is steering the patrol to the sides and the asteroid dust is blinding you.";
					}
					if (game.location == "roomD5")
					{
						// These are substring tests, so any input containing "go", "get" and so on
						// gets this refusal. A stage-1 "get inside" is overwritten just below.
						if ((game.input.Contains("take")) || (game.input.Contains("grab")) || (game.input.Contains("go")) || (game.input.Contains("get")))
						{
							game.log = "You can't do anything but trying to stay on top of the Police Patrol.";
						}
					}
					if (((game.location == "roomD5") && (game.moveCountStart == 1)) && (game.input.Contains("inside")) && (game.input.Contains("get")))
					{
						game.brief = "\"- You are NOT getting inside my patrol you goddamn bum! get off before I take you in custody!\"";
						game.log = "You fail at getting inside, the driver almost threw you off the patrol!";
						// Yields with state 2, so the next MoveNext resumes at the punch check
						// instead of running the whole turn again.
						return YieldDefault(2);
					}
				}
				// Every resumeAt <= n guard lets a resumed pass start at the block after the one
				// that yielded. A pass starting from the top runs all of them.
				if (resumeAt <= 2)
				{
					if ((game.location == "roomD5") && (game.moveCountStart == 1))
					{
						if ((game.input.Contains("attack")) || (game.input.Contains("punch")) || (game.input.Contains("hit")) || (game.input.Contains("slap")) || (game.input.Contains("kick")))
						{
							if ((game.input.Contains("driver")) || (game.input.Contains("cop")))
							{
								game.brief = "You hit the cop right in the mouth before he can roll up the window; he's face explodes in blood and teeth all over the dashboard. He hits the wrong controls and the patrol begins to spin around like a deflating globe.";
								// Moves the patrol to stage 2 and yields state 3. On resume, the
								// block at 267 sees the new stage instead of the old one.
								game.moveCountStart = 2;
								game.log = "The driver is now hurt, blind and very, very pissed at you.";
								return YieldDefault(3);
							}
						}
					}
				}
				if (resumeAt <= 3)
				{
					// Any stage other than 1 means the window is up, so hitting the driver only
					// produces the failure text.
					if ((game.location == "roomD5") && (game.moveCountStart != 1))
					{
						if ((game.input.Contains("attack")) || (game.input.Contains("punch")) || (game.input.Contains("hit")) || (game.input.Contains("slap")) || (game.input.Contains("kick")))
						{
							if ((game.input.Contains("driver")) || (game.input.Contains("cop")))
							{
								game.brief = "\"- Adaid? you doggamn driginal! waid undil I dut my dangs on dou...!\"";
								game.log = "You fail to connect; the cop has rolled up the window and you almost hurt yourself trying that!";
								return YieldDefault(4);
							}
						}
					}
				}
				if (resumeAt <= 4)
				{
					// && binds tighter than ||, so the test is (inside and get) or (inside and
					// go), both within roomD5 at stage 2.
					if (((game.location == "roomD5") && (game.moveCountStart == 2)) && (game.input.Contains("inside") && game.input.Contains("get") || game.input.Contains("inside") && game.input.Contains("go")))
					{
						game.brief = "Against all odds, you manage to push yourself up in a desperate attempt to get inside the police patrol again but the driver quickly steers the control to the right and the patrol floats at 90 degrees almost throwing you and the other two cops off.";
						game.moveCountStart = 3;
						game.log = "Your attempt to get inside failed again, althouhg this time he almost killed you.";
						return YieldDefault(5);
					}
				}
				if (resumeAt <= 5)
				{
					// The second climb-in attempt at stage 3 moves to stage 4, where the driver
					// draws his gun and the gun grab becomes possible.
					if (((game.location == "roomD5") && (game.moveCountStart == 3)) && (game.input.Contains("inside") && game.input.Contains("get") || game.input.Contains("inside") && game.input.Contains("go")))
					{
						game.brief = "One last failed attempt. You realize it's useless trying to get inside. The driver rolls down the window leaving just enough space to stick his gun out and aim for your face. The other cops are busy not falling off the patrol.";
						game.log = "You fail once again; the driver is not letting you get inside and what's worse, he's now aiming at you with his gun.";
						game.moveCountStart = 4;
						return YieldDefault(6);
					}
				}
				if (resumeAt <= 6)
				{
					// Puts a stage-specific status line in front of whatever log the earlier
					// checks left for this turn.
					if ((game.location == "roomD5") && (game.moveCountStart == 1))
					{
						game.log = ("(You hang from the police patrol while it spins around. The cops are barking you to get off.)\n") + (game.log);
					}
					if ((game.location == "roomD5") && (game.moveCountStart == 2))
					{
						game.log = ("(You are now hanging from the police patrol door while it deadly spins around without control.)\n") + (game.log);
					}
					if ((game.location == "roomD5") && (game.moveCountStart == 3))
					{
						game.brief = (game.brief) + (toothlessThreats[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(toothlessThreats))]);
						game.log = ("(The other cops try to get close but they are too afraid to fall off the patrol.)\n") + (game.log);
					}
					if ((game.location == "roomD5") && (game.moveCountStart == 4))
					{
						game.brief = (game.brief) + (toothlessThreats[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(toothlessThreats))]);
						game.log = ("(You hang from the door's knob; the driver is sticking his gun out the window trying to shoot you in the face.)\n") + (game.log);
					}
					if ((game.location == "roomD5") && (game.moveCountStart == 4))
					{
						// Matches only these exact phrases, so any other wording of the grab does
						// nothing.
						if ((game.input == "take gun") || (game.input == "get gun") || (game.input == "grab gun") || (game.input == "get the gun") || (game.input == "take the gun") || (game.input == "grab the gun") || (game.input == "take cop gun") || (game.input == "grab police gun") || (game.input == "grab the police gun") || (game.input == "grab the cop pistol") || (game.input == "grab the cop's gun") || (game.input == "get the cop's gun") || (game.input == "take the cop's gun") || (game.input == "take the cop gun") || (game.input == "grab the cop gun"))
						{
							// Leaving for roomE clears both counters and the brief/dialog text.
							// Otherwise the next room would inherit a running count.
							game.moveCountStart = 0;
							game.moveCount = 0;
							game.dialog = string.Empty;
							game.location = "roomE";
							game.brief = string.Empty;
							game.log = "You broke two ribs, but you got the cop's taser with you.";
							game.AudioSource_Misc3.loop = false;
							game.AudioSource_Misc3.clip = game.TaxiCrash;
							game.AudioSource_Misc3.PlayOneShot(game.TaxiCrash, 0.6f);
							game.Taser.location = game.Inventory.location;
							game.Inventory.count += 1;
							game.Taser_Holder.SetActiveRecursively(true);
							// p2Points makes the 50-point award one-time, even if this path is
							// reached again.
							if (!(game.p2Points))
							{
								game.AddScore(50);
								game.p2Points = true;
							}
							// Yields state 7, so a resumed pass skips all roomD5 blocks and goes
							// straight to the lift check.
							return YieldDefault(7);
						}
					}
				}
				// The lift runs while moveCountStart is 1. urInt2 is the floor shown on the door
				// and urInt3 the capsule requested. Example: an urInt2 of 600 shows 300 at move 1,
				// 100 at move 3 and 20 at move 5.
				if (((game.location == "roomCapsuleLift") && (game.moveCountStart == 1)))
				{
					UnityEngine.MonoBehaviour.print(game.moveCount);
					if (game.moveCount == 1)
					{
						game.urInt2 /= 2;
						// The door is only reset and reported as closing when its status differs
						// from status_original.
						if (!object.Equals(game.RoomCapsuleLift_exit1.status, game.RoomCapsuleLift_exit1.status_original))
						{
							game.RoomCapsuleLift_exit1.status = game.RoomCapsuleLift_exit1.status_original;
							game.log = "(The door closes and locks automatically)\nThe lift begins to rattles and you can feel it moving vertically.";
						}
						else
						{
							game.log = "The lift begins to rattles and you can feel it moving vertically.";
						}
						game.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (game.urInt2) + " in big bold numbers while a technicolor bolleyball spins around the door.";
						game.RoomCapsuleLift_exit1.knock = 0;
						// Locks the door and makes it unopenable for the ride, so the player
						// cannot leave mid-trip.
						game.RoomCapsuleLift_exit1.isLocked = 1;
						game.RoomCapsuleLift_exit1.isOpen = 1;
						game.RoomCapsuleLift_exit1.openable = false;
					}
					else if (game.moveCount == 3)
					{
						game.urInt2 /= 3;
						game.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (game.urInt2) + " in big bold numbers while a technicolor bolleyball spins around the door.";
					}
					else if (game.moveCount == 5)
					{
						game.urInt2 /= 5;
						game.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (game.urInt2) + " in big bold numbers while a technicolor bolleyball spins around the door.";
					}
					else if (game.moveCount > 6)
					{
						if ((game.urInt3 == 215))
						{
							game.urInt2 = game.urInt3;
							game.log = "\"- Excuse the interruption Mr." + (game.Player.Alias) + ", but we have arrived. Capsule " + (game.urInt3) + ", like you requested. Have a pleasant night.\", says the happy voice.";
							game.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (game.urInt2) + " in big bold numbers.";
							game.moveCountStart = 0;
							game.moveCount = 0;
							game.RoomCapsuleLift_exit1.knock = 0;
							game.RoomCapsuleLift_exit1.to = "roomCapsuleDog";
						}
						else if ((game.urInt3 == 616) && object.Equals(game.CapsuleLight.status, game.CapsuleLight.turn_off))
						{
							game.urInt2 = game.urInt3;
							game.log = ("\"- Excuse the interruption Mr." + (game.Player.Alias)) + ", but we have arrived. Capsule " + (game.urInt3) + ", like you requested. Have a pleasant night.\", says the happy voice.";
							game.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (game.urInt2) + " in big bold numbers.";
							game.moveCountStart = 0;
							game.moveCount = 0;
							game.RoomCapsuleLift_exit1.knock_desc = "\"- Come on in! it's unlocked!\", Sarah yells from inside the capsule.";
							game.RoomCapsuleInside_exit1.location = "roomCapsuleSarah";
							game.RoomCapsuleLift_exit1.knock = 1;
							game.RoomCapsuleLift_exit1.to = "roomCapsuleSarah";
							game.RoomCapsuleInside_exit1.isOpen = 1;
							game.RoomCapsuleInside_exit1.status = "The small capsule door to the east is closed.";
							game.RoomCapsuleLift_exit1.isLocked = 0;
							game.RoomCapsuleLift_exit1.openable = true;
						}
						else if ((game.urInt3 == 616) && (!object.Equals(game.CapsuleLight.status, game.CapsuleLight.turn_off)))
						{
							game.urInt2 = game.urInt3;
							game.log = "\"- Sorry to interrupt Mr." + (game.Player.Alias) + ", but we have arrived. Capsule " + (game.urInt3) + ", like you requested. Have a pleasant night.\", says the happy voice.";
							game.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (game.urInt2) + " in big bold numbers.";
							game.moveCountStart = 0;
							game.moveCount = 0;
							game.RoomCapsuleLift_exit1.knock_desc = "\"- Have you turned off your capsule lights yet? if not go and do that or they will notice you're not there!\", yells Sarah from the other.";
							game.RoomCapsuleLift_exit1.knock = 1;
							game.RoomCapsuleLift_exit1.to = "roomCapsuleSarah";
							game.RoomCapsuleLift_exit1.isLocked = 1;
							game.RoomCapsuleLift_exit1.openable = false;
						}
						else if ((game.urInt3 == 0))
						{
							game.urInt2 = game.urInt3;
							game.log = "\"- " + (game.Player.Alias) + "! Welcome to Capsule Hotel! we are very pleased to have you with us! I am Mr.Jinx, your elevator buttler! please tell me which capsule number were you asigned to and I will make sure you get there.\", says a cheerful synthesized voice.";
							game.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (game.urInt2) + " in big bold numbers.";
							game.moveCountStart = 0;
							game.moveCount = 0;
							game.RoomCapsuleLift_exit1.to = "roomCapsuleX";
							game.RoomCapsuleLift_exit1.isLocked = 1;
							game.RoomCapsuleLift_exit1.openable = false;
						}
						else if ((game.urInt3 == 999))
						{
							// The landing pad opens only when Sarah3.name equals that string.
							// Otherwise counters reset without changing urInt2 or the door, and
							// another ride is needed.
							if (object.Equals(game.Sarah3.name, "putarraca2"))
							{
								game.log = "\"- We are here Mr." + (game.Player.Alias) + " the landing pad. You can hail a taxi from here. Actually, I think there is one waiting already. Have you noticed how they are always hanging around doing nothing? haHaha!\", says Mr.Jinx, cleary more happy now.";
								game.RoomCapsuleLift_exit1.isLocked = 0;
								game.RoomCapsuleLift_exit1.isOpen = 1;
								game.RoomCapsuleLift_exit1.openable = true;
								game.RoomCapsuleLift_exit1.exit = "go west";
								game.RoomCapsuleLift_exit1.to = "roomCapsuleLandingPad";
								game.moveCount = 0;
								game.moveCountStart = 0;
								game.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads LANDING PAD in big bold letters.";
							}
							else
							{
								game.moveCount = 0;
								game.moveCountStart = 0;
								game.log = "\"- We are here Mr." + (game.Player.Alias) + ", Landing Pad; but I'm afraid it is currently being used, perhaps youl would like to try later? Sorry for the inconvenience.\", says Mr.Jinx";
							}
						}
						else
						{
							game.urInt2 = game.urInt3;
							game.log = "\"- Excuse the interruption Mr." + (game.Player.Alias) + ", but we have arrived. Capsule " + (game.urInt3) + ", like you requested. Have a pleasant night.\", says the happy voice.";
							game.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (game.urInt2) + " in big bold numbers.";
							game.moveCountStart = 0;
							game.moveCount = 0;
							game.RoomCapsuleLift_exit1.knock_desc = "Someone coughs inside a couple of times but no one comes to the door.";
							game.RoomCapsuleLift_exit1.knock = 1;
							game.RoomCapsuleLift_exit1.to = "roomCapsuleX";
						}
					}
				}
				// Taxi ride narration timed by moveCount. Gaps in the ranges mean moves 3 and 26
				// change nothing.
				if ((game.location == "roomTaxi") && (game.moveCountStart == 1))
				{
					// Debug print of the move count and the taxi exit's openable flag, joined
					// through Boo runtime operators.
					UnityEngine.MonoBehaviour.print((Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", (Boo.Lang.Runtime.RuntimeServices.op_Addition((object)(game.moveCount), "  ")), game.RoomTaxi_exit1.openable)));
					if (game.moveCount < 3)
					{
						game.AudioSource_BackgroundMusic2.volume = 0.75f;
						game.AudioSource_BackgroundMusic2.clip = game.SilliconDream;
						game.AudioSource_BackgroundMusic2.loop = true;
						// Play restarts the music clip on each of moves 0 to 2 while the first
						// range holds.
						game.AudioSource_BackgroundMusic2.Play();
						game.Korben.status = "Korben hits a couple of switches and the onboard computer asks for authorization to take off to aero-transit control. An holographic clock appears on the windshield and after a brief countdown the magnetic locks are released. The taxi bounces while moving up, away the Ebisu buildings.";
					}
					else if (((game.moveCount >= 4) && (game.moveCount <= 6)))
					{
						game.Korben.status = "The taxi flies really close the dust clouds bouncing around in a way it makes it hard not to grab onto your seat. Korben slips a short laugh when he catches Sarah worried face and puts on a pair of orange googles.";
					}
					else if (((game.moveCount >= 7) && (game.moveCount <= 10)))
					{
						game.Korben.status = "The taxi flies dangerously between tall skyscrapers while Korben hits the autonavegation deck with the coordinates for NeoSushi tower and let go of the controls. The taxi almost crashes a couple of times against Moon derbis in the process. Sarah swallows a curse.";
					}
					else if (((game.moveCount >= 11) && (game.moveCount <= 15)))
					{
						game.Korben.status = "\"- Welcome to the Shuto MultiExpress Highway, operated and maintained by Metropolitan Saitama NeoSushi; you are now flying through Edobashi route. Please mantain distance from other hovercars. If you need assistance--\", Korben hits a switch and the GPS volume shuts off.";
					}
					else if ((game.moveCount == 17))
					{
						game.taikoQRS.location = game.Inventory.location;
						game.Inventory.count += 1;
						game.AudioSource_grab.PlayOneShot(game.grabitem, 0.8f);
						game.log = ("(Sarah gives you a portable Taiko-QRS Belt from her purse. You put it inside your trenchcoat.)\n") + (game.log);
					}
					else if (((game.moveCount >= 16) && (game.moveCount <= 19)))
					{
						game.Korben.status = "The Taxi reaches the exclusion zone.\n\n\"- We're getting close... alright here, grab this Taiko belt, its patched up with my vPhone camera. You'll need to find a USB port to use it though. Smith's orders. Don't worry, I'll tell you more later.\", says Sarah.";
						game.taikoQRS.location = game.Inventory.location;
						game.Taiko_Holder.SetActiveRecursively(true);
					}
					else if (((game.moveCount >= 20) && (game.moveCount <= 25)))
					{
						game.Korben.status = "An small alarm goes on and the word \"DESTINATION REACHED\" shows on the windshield. Korben hits a button and grabs the controls again to begin the landing protocols.";
					}
					else if ((game.moveCount > 26) && (game.Korben.item_showed == 0))
					{
						game.Korben.status = "Korben lands the taxi two blocks from NeoSushi Tower. After noticing the look on your face he takes his googles off and says:\n\n\"- Look pal, this is as far as I go, the tower is over there. You two look like trouble and I've got enough of those already. It will be 70 Credits.\"";
					}
					else if ((game.moveCount > 26) && (game.Korben.item_showed == 1))
					{
						game.Korben.status = "You are two blocks away from NeoSushi Tower. The taxi is parked on a empty area behind a chinesse restaurant.";
					}
					else if ((game.moveCount < 26) && (game.input.Contains("show multi-card")))
					{
						game.log = "\"- Save it for when we get there.\", says Korben and ignores you.";
					}
				}
				if (game.location == "roomNeoSushi2B" || game.location == "roomNeoSushi3" || game.location == "roomNeoSushi4" || game.location == "roomNeoSushi5" || game.location == "roomNeoSushi6" || game.location == "roomNeoSushi7" || game.location == "roomNeoSushi8" || game.location == "roomNeoSushi9")
				{
					// moveCountStart 5 marks the roach flood in any of these tunnel rooms. Moves
					// 11 to 13 show no warning.
					if ((game.moveCountStart == 5))
					{
						UnityEngine.MonoBehaviour.print((game.moveCount));
						if ((game.moveCount >= 1) && (game.moveCount <= 3))
						{
							game.log = ("(The aberrant ball of mutant roaches is being dragged by the water flow towards you!)\n") + (game.log);
						}
						else if ((game.moveCount >= 4) && (game.moveCount <= 7))
						{
							game.log = ("(The water keeps dragging the sluggish mutant roaches! they are getting closer to your position!)\n") + (game.log);
						}
						else if ((game.moveCount >= 8) && (game.moveCount <= 10))
						{
							game.log = ("(Viscous abominations rapidly come floating in the toxic putrid waters towards you!)\n") + (game.log);
						}
						else if ((game.moveCount >= 14) && (game.moveCount <= 16))
						{
							game.log = ("(The mutant roaches are not even three feet away from where you stand!)\n") + (game.log);
							game.RoomNeoSushi4_exit2.look = "The membrane is gone now, the path is clear, although the toxic waters levels are even higher inside the east tunnel.";
						}
						else if ((game.moveCount >= 17) && (game.RoomNeoSushi5_exit2.isOpen == 1))
						{
							game.dead = true;
							game.Die("RoachesDead");
						}
						else if (((game.moveCount >= 17) && (game.moveCount <= 18) && (game.RoomNeoSushi5_exit2.isOpen == 0)) && (!(game.location == "roomNeoSushi5")))
						{
							game.dead = true;
							game.Die("RoachesDead");
						}
						else if (((game.moveCount >= 17) && (game.moveCount <= 18) && (game.RoomNeoSushi5_exit2.isOpen == 0)) && (game.location == "roomNeoSushi5"))
						{
							// Standing in roomNeoSushi5 clears the way east by setting
							// NeoSushi4_exit2 to isOpen 0 and unlocked. The flush and message play
							// only on move 17, and move 18 only prints a debug line.
							game.RoomNeoSushi4_exit2.isOpen = 0;
							game.RoomNeoSushi4_exit2.isLocked = 0;
							game.RoomNeoSushi4_exit2.status = game.RoomNeoSushi4_exit2.open;
							if ((game.moveCount == 17))
							{
								game.log = ("(The sluggish ball of mutant roaches falls inside the open manhole squealing their way down into the leech infested waters.)\n") + (game.log);
								game.audio.PlayOneShot(game.ToiletFlush, 1);
							}
							else
							{
								UnityEngine.MonoBehaviour.print("no");
							}
						}
					}
				}
				// Sarah's briefing runs while the first door is unhacked. The lines arrive two
				// moves apart, and the counters reset after moves 8-9 so they are not repeated.
				if (((game.location == "roomHack2") && (game.moveCountStart == 1)) && (game.doors_hack1 == 0))
				{
					if ((game.moveCount >= 2) && (game.moveCount <= 3))
					{
						game.log = ("\"- Dog! I'm in position! Boy your reception is bad down there... we have a couple of minutes before one of their systems spot us. Hurry with those doors.\", whispers Sarah.\n\n") + (game.log);
						// Swaps the visible vPod prop when Sarah first makes contact.
						game.vPod0_Holder.SetActiveRecursively(false);
						game.vPod4_Holder.SetActiveRecursively(true);
					}
					else if ((game.moveCount >= 4) && (game.moveCount <= 5))
					{
						game.log = ("\"- Look for the door codes in the text dump I gave you before. Smith only got one, so you'll have to do a little magic.\", adds Sarah.\n\n") + (game.log);
					}
					else if (((game.moveCount >= 6) && (game.moveCount <= 7)))
					{
						game.log = ("\"- Once you get the doors open and the tower temperature changed to the one of the sewers, exit the interface.\", whispers Sarah.\n\n") + (game.log);
					}
					else if (((game.moveCount >= 8) && (game.moveCount <= 9)))
					{
						game.log = ("\"- Be careful, Corporate artificial intelligence is dangerous. If you need anything, just ask. Listen to the MicroSD if you have doubts.\", finish Sarah.\n\n") + (game.log);
						game.moveCount = 0;
						game.moveCountStart = 0;
					}
				}
				// Once all three door flags are 1, the countdown runs. Warnings come at moves 1 to
				// 10, moves 11 to 19 are silent, and move 20 or later kills the player.
				if (((game.location == "roomHack2") && (game.moveCountStart == 1)) && (game.doors_hack1 == 1) && (game.doors_hack2 == 1) && (game.doors_hack3 == 1))
				{
					if ((game.moveCount >= 1) && (game.moveCount <= 2))
					{
						game.log = ("(Kore is changing colors and looks right at where you are)\n") + (game.log);
					}
					else if ((game.moveCount >= 3) && (game.moveCount <= 4))
					{
						game.log = ("(Kore gigantic digital eye blinks once and million of little spheres brust dancing into the space)\n\n\"- I'm coming to get you dog! hang on!\", yells Sarah.\n\n") + (game.log);
					}
					else if ((game.moveCount >= 5) && (game.moveCount <= 7))
					{
						game.log = ("(The small white spheres begin to turn into your direction at high speed.)\n") + (game.log);
					}
					else if ((game.moveCount >= 8) && (game.moveCount <= 10))
					{
						game.log = ("(The white spheres are almost upon you!)\n") + (game.log);
					}
					else if ((game.moveCount >= 20))
					{
						game.dead = true;
						game.Die("Pyramid");
					}
				}
				// Stores state 1 so any later MoveNext returns false at the top. The return value
				// of this call is discarded and the pass ends with false.
				YieldDefault(1);
				return false;
			}
		}
	}
}
