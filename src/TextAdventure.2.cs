using System;

public partial class TextAdventure : UnityEngine.MonoBehaviour
{
	internal sealed partial class az : Boo.Lang.GenericGenerator<object>
	{
		internal sealed partial class ba : Boo.Lang.GenericGeneratorEnumerator<object>, System.Collections.IEnumerator
		{
			public override bool MoveNext()
			{
				if (_state == 1)
				{
					return false;
				}
				int resumeAt = (_state >= 2 && _state <= 7) ? _state : 0;
				if (resumeAt == 0)
				{
					fe = new string[6]
					{
						"\"- I said open the door! now! this is the police!\", sounds like the cop you called finally arrived.",
						"\"- Police! open the door dammit! now!\", yells the cop you called.",
						"\"- Citizen, this is the police! open the door or face the consecuences!\", the cop sounds pissed at the whole thing.",
						"\"- Goddamit open this door, we ain't joking! this is the police!\", the cops you called sound very serious now.",
						"\"- Open the door and stand with your hands in the air! now!\", barks a cop through the door.",
						"\"- NeoSushi Police! open the door goddamit! now!\", says the cop behind your door. He sounds very firm and serious about it.",
					};
					ff = new string[6]
					{
						"\"- Jumping over Police property is a felony! get down citizen!\", yells the driver while shaking the front of the car.",
						"\"- Hey! are you crazy? get the hell down citizen, it is an order!\", you are not sure which cop said that but whoever it was, it sounded like business.",
						"\"- Last warning Citizen, get off the patrol!\", says the driver while trying to do two things at once, pointing you with his gun and holding to the patrol. He does a crappy job at both.",
						"\"- What the hell do you think you are doing? get off the patrol immediatelly!\", the driver screams at you while signaling the others to take you off. ",
						"\"- You think this is a game Citizen? you think this is funny? get off!\", says the driver's partner while holding his teaser at you.",
						"\"- This is Police property, you are in direct violation of Code 5-52, step down the vehicle, NOW!\", the driver tries every trick he knows to push you down from the hood of the patrol car, but fails.",
					};
					fg = new string[3] { "\"- My teeth! you broke my goddamn teeth!.\", it looks like the cop misses his teeth a lot.", "\"- Trym tom shubm himsagfh! goddamh!\", without teeth, the cop just makes bubblying bloody noises but the main ide remains: he wants to kill you.", "\"- Youbhf godmghg idigmogh! my bhteohf!\", the cop looks pissed at you (specially because of his teeth).", };
					fh = new string[3] { "\"- Son of a bughd is ghtaog gedj insghe agasgn!\", the cop tries to make sense.", "\"- Shoghght thef pgheuce ogf ghit! shoghght hgim!\", it sounds like if the cop is telling the others to shoot at you.", "\"- Craghi igiot! geth otuh ofh mgdigh carh you ltditle pricfh!\", he sounds extremely pissed at you right now.", };
					if (fi.location == "roomA" || fi.location == "roomA_phone" || (fi.location == "roomA_phone_cop" && fi.RoomA_exit1.isOpen == 0 && fi.moveCountStart == 1))
					{
						if (fi.moveCount == 2)
						{
							fi.DoorSensor.status = "The door sensor flashes rapidly, it emits a sound in a frequence only you can hear.";
							fi.log = "(The door sensor began to beep--someone is approaching.)";
							fi.SoundInterval("Sensor", 1f, 1f);
						}
						else if (fi.moveCount == 4)
						{
							fi.log = "(The door sensor beeps more quickly now, they must be close!)";
							fi.SoundInterval("Sensor", 0.5f, 0.5f);
						}
						else if (fi.moveCount == 6)
						{
							fi.log = "(They are outside the door!)";
							fi.SoundInterval("Sensor", 0.5f, 0.2f);
						}
						else if (fi.moveCount == 8)
						{
							if ((fi.Cop.Talk_Int[4] == 1) && object.Equals(fi.plasmacutter.location, fi.Inventory.location) && object.Equals(fi.CreditCard.location, fi.Inventory.location) && object.Equals(fi.QRSTicket.location, fi.Inventory.location))
							{
								fi.RoomA_exit1.isOpen = 1;
								fi.RoomA_exit1.isLocked = 1;
								fi.RoomA_exit1.status = fi.RoomA_exit1.locked;
								fi.log = "(You throw yourself to the door and lock it in sheer horror.)";
							}
							else
							{
								fi.dead = true;
								fi.Die("roomA_door");
							}
						}
						if ((fi.location == "roomA") && (fi.Briefcase.isOpen == 0) && (!object.Equals(fi.plasmacutter.location, fi.Inventory.location)))
						{
							fi.plasmacutter.location = "roomA";
						}
					}
					if ((fi.location == "roomA") || (fi.location == "roomA_phone") || ((fi.location == "roomA_phone_cop") && (fi.RoomA_exit1.isOpen == 1) && (fi.moveCountStart == 1)))
					{
						if (fi.moveCount == 2)
						{
							fi.DoorSensor.status = "The door sensor flashes rapidly, it emits a sound in a frequence only you can hear.";
							fi.log = "(The door sensor began to beep--someone is approaching.)";
							fi.SoundInterval("Sensor", 1f, 1f);
						}
						else if (fi.moveCount == 4)
						{
							fi.log = "(The door sensor beeps more quickly now, they must be close!)";
							fi.SoundInterval("Sensor", 0.5f, 0.5f);
						}
						else if (fi.moveCount == 6)
						{
							fi.log = "(They are outside the door!)";
							fi.SoundInterval("Sensor", 0.5f, 0.2f);
						}
						else if (fi.moveCount == 10)
						{
							fi.AudioSource_Misc3.Stop();
							fi.AudioSource_Misc3.loop = false;
							fi.AudioSource_Misc3.clip = fi.thepolice;
							fi.AudioSource_Misc3.PlayOneShot(fi.thepolice, 1);
							fi.dialog = "\"- This is the police! open this door immediatelly!\", looks like the call worked out.";
						}
						else if (fi.moveCount >= 11)
						{
							fi.dialog = fe[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(fe))];
						}
						else if ((fi.moveCount > 7) && (fi.moveCount < 9))
						{
							if ((fi.Cop.Talk_Int[4] == 1) && (fi.qrscode == 1) && (fi.RoomA_exit1.isLocked == 0))
							{
								fi.RoomA_exit1.isOpen = 1;
								fi.RoomA_exit1.isLocked = 1;
								fi.RoomA_exit1.status = fi.RoomA_exit1.locked;
								fi.log = "(You throw yourself to the door and lock it in sheer horror.)";
							}
						}
						else if (((fi.Cop.Talk_Int[4] == 0) && (fi.qrscode == 0)) && (fi.RoomA_exit1.isOpen == 1) && (fi.moveCount != 0))
						{
							fi.CancelInvoke();
							fi.moveCount = 0;
							fi.moveCountStart = 0;
							fi.DoorSensor.status = "The door sensor is off again. Somebody is trying to play it quiet.";
						}
					}
					if (fi.location == "roomD1")
					{
						fi.Retriever.status = "To the west, through the thick cloud of dust, you see how the pack of Retrievers jumped down to the same roof you are. Their eyes glither in the dark beyond the dust cloud.";
						fi.Retriever.location = "roomD1";
						fi.RoomD1_exit1.isOpen = 1;
					}
					if (fi.location == "roomD2")
					{
						fi.Retriever.status = "Behind you, Retrievers run wildly; having spotted you they won't leave this chance of finishing their contract. Some of them laugh out loud with synthesized voices, others don't even breath while running.";
						fi.Retriever.location = "roomD2";
						fi.RoomD2_exit1.isOpen = 1;
					}
					if (fi.location == "roomD3")
					{
						fi.Retriever.status = "The pack of Retrievers jump through the gap between rooftops like if they were athlets. Surgical improved legs with cheetah tendons upgrades. They have all the time in the world. You can hardly hear when they land on the roof.";
						fi.Retriever.location = "roomD3";
						fi.RoomD3_exit1.isOpen = 1;
					}
					if (fi.location == "roomD4")
					{
						fi.Retriever.status = "The pack of Retrievers jump down from the west building and land with mouths open so widely you can see their shark teeth injections. They knew there was no more roofs to escape. Bastards always enjoy chasing a target.";
						fi.Retriever.location = "roomD4";
						fi.RoomD4_exit1.isOpen = 1;
						fi.moveCountStart = 1;
						UnityEngine.MonoBehaviour.print(fi.moveCount);
					}
					if ((fi.location == "roomD4") && (fi.RoomD4_exit2.isOpen == 1) && (fi.input == "jump"))
					{
						fi.log = "You think about doing it but then you remember Eddie saying you there's always a way out of things.";
					}
					if ((fi.location == "roomD4") && (fi.RoomD4_exit2.isOpen == 1) && (fi.input == "jump on police patrol"))
					{
						fi.log = "There isn't one close enough for you to jump to!";
					}
					if ((fi.location == "roomD4") && (fi.moveCount >= 5) && (fi.RoomD4_exit2.isOpen == 1))
					{
						fi.Retriever.status = "One of the Retrievers is takes a saw from a plastic briefcase along with a portable cryogenic tank while the others surround you. The idiot is wearing a smile on his face. They've come for your head.";
					}
					if ((fi.location == "roomD4") && (fi.moveCount > 7))
					{
						fi.RoomD4_exit2.isOpen = 0;
						fi.RoomD4_exit2.status = fi.RoomD4_exit2.open;
						fi.Retriever.status = "Retrievers scream and twist in pain while covering their faces from the riot lights. They had their nightvisions upgrades activated while chasing you. They will probably need replacements for those.";
					}
					if (fi.location == "roomD4")
					{
						if ((fi.input == "look west") || (fi.input == "look south"))
						{
							fi.log = "There's nothing there but a tall building blocking any escape route you may come up with.";
						}
					}
					if (fi.location == "roomD5")
					{
						UnityEngine.MonoBehaviour.print(fi.moveCountStart);
					}
					if ((fi.location == "roomD5") && (fi.moveCountStart == 1))
					{
						fi.brief = (fi.brief) + (ff[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(ff))]);
					}
					if ((fi.location == "roomD5") && (fi.moveCountStart == 2))
					{
						fi.brief = (fi.brief) + (fg[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(fg))]);
					}
					if ((fi.location == "roomD5") && (fi.moveCountStart == 3))
					{
						fi.brief = (fi.brief) + (fh[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(fh))]);
					}
					if ((fi.location == "roomD5") && (fi.input.Contains("look")))
					{
						fi.log = "You try to open your eyes but the cop is steering the patrol to the sides and the asteroid dust is blinding you.";
					}
					if (fi.location == "roomD5")
					{
						if ((fi.input.Contains("take")) || (fi.input.Contains("grab")) || (fi.input.Contains("go")) || (fi.input.Contains("get")))
						{
							fi.log = "You can't do anything but trying to stay on top of the Police Patrol.";
						}
					}
					if (((fi.location == "roomD5") && (fi.moveCountStart == 1)) && (fi.input.Contains("inside")) && (fi.input.Contains("get")))
					{
						fi.brief = "\"- You are NOT getting inside my patrol you goddamn bum! get off before I take you in custody!\"";
						fi.log = "You fail at getting inside, the driver almost threw you off the patrol!";
						return YieldDefault(2);
					}
				}
				if (resumeAt <= 2)
				{
					if ((fi.location == "roomD5") && (fi.moveCountStart == 1))
					{
						if ((fi.input.Contains("attack")) || (fi.input.Contains("punch")) || (fi.input.Contains("hit")) || (fi.input.Contains("slap")) || (fi.input.Contains("kick")))
						{
							if ((fi.input.Contains("driver")) || (fi.input.Contains("cop")))
							{
								fi.brief = "You hit the cop right in the mouth before he can roll up the window; he's face explodes in blood and teeth all over the dashboard. He hits the wrong controls and the patrol begins to spin around like a deflating globe.";
								fi.moveCountStart = 2;
								fi.log = "The driver is now hurt, blind and very, very pissed at you.";
								return YieldDefault(3);
							}
						}
					}
				}
				if (resumeAt <= 3)
				{
					if ((fi.location == "roomD5") && (fi.moveCountStart != 1))
					{
						if ((fi.input.Contains("attack")) || (fi.input.Contains("punch")) || (fi.input.Contains("hit")) || (fi.input.Contains("slap")) || (fi.input.Contains("kick")))
						{
							if ((fi.input.Contains("driver")) || (fi.input.Contains("cop")))
							{
								fi.brief = "\"- Adaid? you doggamn driginal! waid undil I dut my dangs on dou...!\"";
								fi.log = "You fail to connect; the cop has rolled up the window and you almost hurt yourself trying that!";
								return YieldDefault(4);
							}
						}
					}
				}
				if (resumeAt <= 4)
				{
					if (((fi.location == "roomD5") && (fi.moveCountStart == 2)) && (fi.input.Contains("inside") && fi.input.Contains("get") || fi.input.Contains("inside") && fi.input.Contains("go")))
					{
						fi.brief = "Against all odds, you manage to push yourself up in a desperate attempt to get inside the police patrol again but the driver quickly steers the control to the right and the patrol floats at 90 degrees almost throwing you and the other two cops off.";
						fi.moveCountStart = 3;
						fi.log = "Your attempt to get inside failed again, althouhg this time he almost killed you.";
						return YieldDefault(5);
					}
				}
				if (resumeAt <= 5)
				{
					if (((fi.location == "roomD5") && (fi.moveCountStart == 3)) && (fi.input.Contains("inside") && fi.input.Contains("get") || fi.input.Contains("inside") && fi.input.Contains("go")))
					{
						fi.brief = "One last failed attempt. You realize it's useless trying to get inside. The driver rolls down the window leaving just enough space to stick his gun out and aim for your face. The other cops are busy not falling off the patrol.";
						fi.log = "You fail once again; the driver is not letting you get inside and what's worse, he's now aiming at you with his gun.";
						fi.moveCountStart = 4;
						return YieldDefault(6);
					}
				}
				if (resumeAt <= 6)
				{
					if ((fi.location == "roomD5") && (fi.moveCountStart == 1))
					{
						fi.log = ("(You hang from the police patrol while it spins around. The cops are barking you to get off.)\n") + (fi.log);
					}
					if ((fi.location == "roomD5") && (fi.moveCountStart == 2))
					{
						fi.log = ("(You are now hanging from the police patrol door while it deadly spins around without control.)\n") + (fi.log);
					}
					if ((fi.location == "roomD5") && (fi.moveCountStart == 3))
					{
						fi.brief = (fi.brief) + (fh[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(fh))]);
						fi.log = ("(The other cops try to get close but they are too afraid to fall off the patrol.)\n") + (fi.log);
					}
					if ((fi.location == "roomD5") && (fi.moveCountStart == 4))
					{
						fi.brief = (fi.brief) + (fh[UnityEngine.Random.Range(0, UnityScript.Lang.Extensions.get_length(fh))]);
						fi.log = ("(You hang from the door's knob; the driver is sticking his gun out the window trying to shoot you in the face.)\n") + (fi.log);
					}
					if ((fi.location == "roomD5") && (fi.moveCountStart == 4))
					{
						if ((fi.input == "take gun") || (fi.input == "get gun") || (fi.input == "grab gun") || (fi.input == "get the gun") || (fi.input == "take the gun") || (fi.input == "grab the gun") || (fi.input == "take cop gun") || (fi.input == "grab police gun") || (fi.input == "grab the police gun") || (fi.input == "grab the cop pistol") || (fi.input == "grab the cop's gun") || (fi.input == "get the cop's gun") || (fi.input == "take the cop's gun") || (fi.input == "take the cop gun") || (fi.input == "grab the cop gun"))
						{
							fi.moveCountStart = 0;
							fi.moveCount = 0;
							fi.dialog = string.Empty;
							fi.location = "roomE";
							fi.brief = string.Empty;
							fi.log = "You broke two ribs, but you got the cop's taser with you.";
							fi.AudioSource_Misc3.loop = false;
							fi.AudioSource_Misc3.clip = fi.TaxiCrash;
							fi.AudioSource_Misc3.PlayOneShot(fi.TaxiCrash, 0.6f);
							fi.Taser.location = fi.Inventory.location;
							fi.Inventory.count += 1;
							fi.Taser_Holder.SetActiveRecursively(true);
							if (!(fi.p2Points))
							{
								fi.AddScore(50);
								fi.p2Points = true;
							}
							return YieldDefault(7);
						}
					}
				}
				if (((fi.location == "roomCapsuleLift") && (fi.moveCountStart == 1)))
				{
					UnityEngine.MonoBehaviour.print(fi.moveCount);
					if (fi.moveCount == 1)
					{
						fi.urInt2 /= 2;
						if (!object.Equals(fi.RoomCapsuleLift_exit1.status, fi.RoomCapsuleLift_exit1.status_original))
						{
							fi.RoomCapsuleLift_exit1.status = fi.RoomCapsuleLift_exit1.status_original;
							fi.log = "(The door closes and locks automatically)\nThe lift begins to rattles and you can feel it moving vertically.";
						}
						else
						{
							fi.log = "The lift begins to rattles and you can feel it moving vertically.";
						}
						fi.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (fi.urInt2) + " in big bold numbers while a technicolor bolleyball spins around the door.";
						fi.RoomCapsuleLift_exit1.knock = 0;
						fi.RoomCapsuleLift_exit1.isLocked = 1;
						fi.RoomCapsuleLift_exit1.isOpen = 1;
						fi.RoomCapsuleLift_exit1.openable = false;
					}
					else if (fi.moveCount == 3)
					{
						fi.urInt2 /= 3;
						fi.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (fi.urInt2) + " in big bold numbers while a technicolor bolleyball spins around the door.";
					}
					else if (fi.moveCount == 5)
					{
						fi.urInt2 /= 5;
						fi.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (fi.urInt2) + " in big bold numbers while a technicolor bolleyball spins around the door.";
					}
					else if (fi.moveCount > 6)
					{
						if ((fi.urInt3 == 215))
						{
							fi.urInt2 = fi.urInt3;
							fi.log = "\"- Excuse the interruption Mr." + (fi.Player.Alias) + ", but we have arrived. Capsule " + (fi.urInt3) + ", like you requested. Have a pleasant night.\", says the happy voice.";
							fi.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (fi.urInt2) + " in big bold numbers.";
							fi.moveCountStart = 0;
							fi.moveCount = 0;
							fi.RoomCapsuleLift_exit1.knock = 0;
							fi.RoomCapsuleLift_exit1.to = "roomCapsuleDog";
						}
						else if ((fi.urInt3 == 616) && object.Equals(fi.CapsuleLight.status, fi.CapsuleLight.turn_off))
						{
							fi.urInt2 = fi.urInt3;
							fi.log = ("\"- Excuse the interruption Mr." + (fi.Player.Alias)) + ", but we have arrived. Capsule " + (fi.urInt3) + ", like you requested. Have a pleasant night.\", says the happy voice.";
							fi.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (fi.urInt2) + " in big bold numbers.";
							fi.moveCountStart = 0;
							fi.moveCount = 0;
							fi.RoomCapsuleLift_exit1.knock_desc = "\"- Come on in! it's unlocked!\", Sarah yells from inside the capsule.";
							fi.RoomCapsuleInside_exit1.location = "roomCapsuleSarah";
							fi.RoomCapsuleLift_exit1.knock = 1;
							fi.RoomCapsuleLift_exit1.to = "roomCapsuleSarah";
							fi.RoomCapsuleInside_exit1.isOpen = 1;
							fi.RoomCapsuleInside_exit1.status = "The small capsule door to the east is closed.";
							fi.RoomCapsuleLift_exit1.isLocked = 0;
							fi.RoomCapsuleLift_exit1.openable = true;
						}
						else if ((fi.urInt3 == 616) && (!object.Equals(fi.CapsuleLight.status, fi.CapsuleLight.turn_off)))
						{
							fi.urInt2 = fi.urInt3;
							fi.log = "\"- Sorry to interrupt Mr." + (fi.Player.Alias) + ", but we have arrived. Capsule " + (fi.urInt3) + ", like you requested. Have a pleasant night.\", says the happy voice.";
							fi.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (fi.urInt2) + " in big bold numbers.";
							fi.moveCountStart = 0;
							fi.moveCount = 0;
							fi.RoomCapsuleLift_exit1.knock_desc = "\"- Have you turned off your capsule lights yet? if not go and do that or they will notice you're not there!\", yells Sarah from the other.";
							fi.RoomCapsuleLift_exit1.knock = 1;
							fi.RoomCapsuleLift_exit1.to = "roomCapsuleSarah";
							fi.RoomCapsuleLift_exit1.isLocked = 1;
							fi.RoomCapsuleLift_exit1.openable = false;
						}
						else if ((fi.urInt3 == 0))
						{
							fi.urInt2 = fi.urInt3;
							fi.log = "\"- " + (fi.Player.Alias) + "! Welcome to Capsule Hotel! we are very pleased to have you with us! I am Mr.Jinx, your elevator buttler! please tell me which capsule number were you asigned to and I will make sure you get there.\", says a cheerful synthesized voice.";
							fi.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (fi.urInt2) + " in big bold numbers.";
							fi.moveCountStart = 0;
							fi.moveCount = 0;
							fi.RoomCapsuleLift_exit1.to = "roomCapsuleX";
							fi.RoomCapsuleLift_exit1.isLocked = 1;
							fi.RoomCapsuleLift_exit1.openable = false;
						}
						else if ((fi.urInt3 == 999))
						{
							if (object.Equals(fi.Sarah3.name, "putarraca2"))
							{
								fi.log = "\"- We are here Mr." + (fi.Player.Alias) + " the landing pad. You can hail a taxi from here. Actually, I think there is one waiting already. Have you noticed how they are always hanging around doing nothing? haHaha!\", says Mr.Jinx, cleary more happy now.";
								fi.RoomCapsuleLift_exit1.isLocked = 0;
								fi.RoomCapsuleLift_exit1.isOpen = 1;
								fi.RoomCapsuleLift_exit1.openable = true;
								fi.RoomCapsuleLift_exit1.exit = "go west";
								fi.RoomCapsuleLift_exit1.to = "roomCapsuleLandingPad";
								fi.moveCount = 0;
								fi.moveCountStart = 0;
								fi.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads LANDING PAD in big bold letters.";
							}
							else
							{
								fi.moveCount = 0;
								fi.moveCountStart = 0;
								fi.log = "\"- We are here Mr." + (fi.Player.Alias) + ", Landing Pad; but I'm afraid it is currently being used, perhaps youl would like to try later? Sorry for the inconvenience.\", says Mr.Jinx";
							}
						}
						else
						{
							fi.urInt2 = fi.urInt3;
							fi.log = "\"- Excuse the interruption Mr." + (fi.Player.Alias) + ", but we have arrived. Capsule " + (fi.urInt3) + ", like you requested. Have a pleasant night.\", says the happy voice.";
							fi.RoomCapsuleLift_exit1.look = "The liquid crystal on the lift door reads " + (fi.urInt2) + " in big bold numbers.";
							fi.moveCountStart = 0;
							fi.moveCount = 0;
							fi.RoomCapsuleLift_exit1.knock_desc = "Someone coughs inside a couple of times but no one comes to the door.";
							fi.RoomCapsuleLift_exit1.knock = 1;
							fi.RoomCapsuleLift_exit1.to = "roomCapsuleX";
						}
					}
				}
				if ((fi.location == "roomTaxi") && (fi.moveCountStart == 1))
				{
					UnityEngine.MonoBehaviour.print((Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", (Boo.Lang.Runtime.RuntimeServices.op_Addition((object)(fi.moveCount), "  ")), fi.RoomTaxi_exit1.openable)));
					if (fi.moveCount < 3)
					{
						fi.AudioSource_BackgroundMusic2.volume = 0.75f;
						fi.AudioSource_BackgroundMusic2.clip = fi.SilliconDream;
						fi.AudioSource_BackgroundMusic2.loop = true;
						fi.AudioSource_BackgroundMusic2.Play();
						fi.Korben.status = "Korben hits a couple of switches and the onboard computer asks for authorization to take off to aero-transit control. An holographic clock appears on the windshield and after a brief countdown the magnetic locks are released. The taxi bounces while moving up, away the Ebisu buildings.";
					}
					else if (((fi.moveCount >= 4) && (fi.moveCount <= 6)))
					{
						fi.Korben.status = "The taxi flies really close the dust clouds bouncing around in a way it makes it hard not to grab onto your seat. Korben slips a short laugh when he catches Sarah worried face and puts on a pair of orange googles.";
					}
					else if (((fi.moveCount >= 7) && (fi.moveCount <= 10)))
					{
						fi.Korben.status = "The taxi flies dangerously between tall skyscrapers while Korben hits the autonavegation deck with the coordinates for NeoSushi tower and let go of the controls. The taxi almost crashes a couple of times against Moon derbis in the process. Sarah swallows a curse.";
					}
					else if (((fi.moveCount >= 11) && (fi.moveCount <= 15)))
					{
						fi.Korben.status = "\"- Welcome to the Shuto MultiExpress Highway, operated and maintained by Metropolitan Saitama NeoSushi; you are now flying through Edobashi route. Please mantain distance from other hovercars. If you need assistance--\", Korben hits a switch and the GPS volume shuts off.";
					}
					else if ((fi.moveCount == 17))
					{
						fi.taikoQRS.location = fi.Inventory.location;
						fi.Inventory.count += 1;
						fi.AudioSource_grab.PlayOneShot(fi.grabitem, 0.8f);
						fi.log = ("(Sarah gives you a portable Taiko-QRS Belt from her purse. You put it inside your trenchcoat.)\n") + (fi.log);
					}
					else if (((fi.moveCount >= 16) && (fi.moveCount <= 19)))
					{
						fi.Korben.status = "The Taxi reaches the exclusion zone.\n\n\"- We're getting close... alright here, grab this Taiko belt, its patched up with my vPhone camera. You'll need to find a USB port to use it though. Smith's orders. Don't worry, I'll tell you more later.\", says Sarah.";
						fi.taikoQRS.location = fi.Inventory.location;
						fi.Taiko_Holder.SetActiveRecursively(true);
					}
					else if (((fi.moveCount >= 20) && (fi.moveCount <= 25)))
					{
						fi.Korben.status = "An small alarm goes on and the word \"DESTINATION REACHED\" shows on the windshield. Korben hits a button and grabs the controls again to begin the landing protocols.";
					}
					else if ((fi.moveCount > 26) && (fi.Korben.item_showed == 0))
					{
						fi.Korben.status = "Korben lands the taxi two blocks from NeoSushi Tower. After noticing the look on your face he takes his googles off and says:\n\n\"- Look pal, this is as far as I go, the tower is over there. You two look like trouble and I've got enough of those already. It will be 70 Credits.\"";
					}
					else if ((fi.moveCount > 26) && (fi.Korben.item_showed == 1))
					{
						fi.Korben.status = "You are two blocks away from NeoSushi Tower. The taxi is parked on a empty area behind a chinesse restaurant.";
					}
					else if ((fi.moveCount < 26) && (fi.input.Contains("show multi-card")))
					{
						fi.log = "\"- Save it for when we get there.\", says Korben and ignores you.";
					}
				}
				if (fi.location == "roomNeoSushi2B" || fi.location == "roomNeoSushi3" || fi.location == "roomNeoSushi4" || fi.location == "roomNeoSushi5" || fi.location == "roomNeoSushi6" || fi.location == "roomNeoSushi7" || fi.location == "roomNeoSushi8" || fi.location == "roomNeoSushi9")
				{
					if ((fi.moveCountStart == 5))
					{
						UnityEngine.MonoBehaviour.print((fi.moveCount));
						if ((fi.moveCount >= 1) && (fi.moveCount <= 3))
						{
							fi.log = ("(The aberrant ball of mutant roaches is being dragged by the water flow towards you!)\n") + (fi.log);
						}
						else if ((fi.moveCount >= 4) && (fi.moveCount <= 7))
						{
							fi.log = ("(The water keeps dragging the sluggish mutant roaches! they are getting closer to your position!)\n") + (fi.log);
						}
						else if ((fi.moveCount >= 8) && (fi.moveCount <= 10))
						{
							fi.log = ("(Viscous abominations rapidly come floating in the toxic putrid waters towards you!)\n") + (fi.log);
						}
						else if ((fi.moveCount >= 14) && (fi.moveCount <= 16))
						{
							fi.log = ("(The mutant roaches are not even three feet away from where you stand!)\n") + (fi.log);
							fi.RoomNeoSushi4_exit2.look = "The membrane is gone now, the path is clear, although the toxic waters levels are even higher inside the east tunnel.";
						}
						else if ((fi.moveCount >= 17) && (fi.RoomNeoSushi5_exit2.isOpen == 1))
						{
							fi.dead = true;
							fi.Die("RoachesDead");
						}
						else if (((fi.moveCount >= 17) && (fi.moveCount <= 18) && (fi.RoomNeoSushi5_exit2.isOpen == 0)) && (!(fi.location == "roomNeoSushi5")))
						{
							fi.dead = true;
							fi.Die("RoachesDead");
						}
						else if (((fi.moveCount >= 17) && (fi.moveCount <= 18) && (fi.RoomNeoSushi5_exit2.isOpen == 0)) && (fi.location == "roomNeoSushi5"))
						{
							fi.RoomNeoSushi4_exit2.isOpen = 0;
							fi.RoomNeoSushi4_exit2.isLocked = 0;
							fi.RoomNeoSushi4_exit2.status = fi.RoomNeoSushi4_exit2.open;
							if ((fi.moveCount == 17))
							{
								fi.log = ("(The sluggish ball of mutant roaches falls inside the open manhole squealing their way down into the leech infested waters.)\n") + (fi.log);
								fi.audio.PlayOneShot(fi.ToiletFlush, 1);
							}
							else
							{
								UnityEngine.MonoBehaviour.print("no");
							}
						}
					}
				}
				if (((fi.location == "roomHack2") && (fi.moveCountStart == 1)) && (fi.doors_hack1 == 0))
				{
					if ((fi.moveCount >= 2) && (fi.moveCount <= 3))
					{
						fi.log = ("\"- Dog! I'm in position! Boy your reception is bad down there... we have a couple of minutes before one of their systems spot us. Hurry with those doors.\", whispers Sarah.\n\n") + (fi.log);
						fi.vPod0_Holder.SetActiveRecursively(false);
						fi.vPod4_Holder.SetActiveRecursively(true);
					}
					else if ((fi.moveCount >= 4) && (fi.moveCount <= 5))
					{
						fi.log = ("\"- Look for the door codes in the text dump I gave you before. Smith only got one, so you'll have to do a little magic.\", adds Sarah.\n\n") + (fi.log);
					}
					else if (((fi.moveCount >= 6) && (fi.moveCount <= 7)))
					{
						fi.log = ("\"- Once you get the doors open and the tower temperature changed to the one of the sewers, exit the interface.\", whispers Sarah.\n\n") + (fi.log);
					}
					else if (((fi.moveCount >= 8) && (fi.moveCount <= 9)))
					{
						fi.log = ("\"- Be careful, Corporate artificial intelligence is dangerous. If you need anything, just ask. Listen to the MicroSD if you have doubts.\", finish Sarah.\n\n") + (fi.log);
						fi.moveCount = 0;
						fi.moveCountStart = 0;
					}
				}
				if (((fi.location == "roomHack2") && (fi.moveCountStart == 1)) && (fi.doors_hack1 == 1) && (fi.doors_hack2 == 1) && (fi.doors_hack3 == 1))
				{
					if ((fi.moveCount >= 1) && (fi.moveCount <= 2))
					{
						fi.log = ("(Kore is changing colors and looks right at where you are)\n") + (fi.log);
					}
					else if ((fi.moveCount >= 3) && (fi.moveCount <= 4))
					{
						fi.log = ("(Kore gigantic digital eye blinks once and million of little spheres brust dancing into the space)\n\n\"- I'm coming to get you dog! hang on!\", yells Sarah.\n\n") + (fi.log);
					}
					else if ((fi.moveCount >= 5) && (fi.moveCount <= 7))
					{
						fi.log = ("(The small white spheres begin to turn into your direction at high speed.)\n") + (fi.log);
					}
					else if ((fi.moveCount >= 8) && (fi.moveCount <= 10))
					{
						fi.log = ("(The white spheres are almost upon you!)\n") + (fi.log);
					}
					else if ((fi.moveCount >= 20))
					{
						fi.dead = true;
						fi.Die("Pyramid");
					}
				}
				YieldDefault(1);
				return false;
			}
		}
	}
}
