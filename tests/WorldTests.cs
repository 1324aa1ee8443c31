/*
 * Plays the world through typed commands and asserts on the text each command prints. Play returns
 * only what its last line printed, together with the second of frames after it. Tests start either
 * in room A through Game.InRoomA, or through Game.RestoredWith. RestoredWith saves in room A,
 * rewrites chosen save entries and restores them in a later run, so a distant room or a changed
 * flag is reached at once. Some tests also inspect scene objects through GameObject.Find, because
 * the scripts switch their renderers, audio and activity.
 */
using Xunit;

// The world, played by typed commands.
public class WorldTests
{
	[Fact]
	public void ANewGameGoesOutOfTheApartmentOverTheRoofsToTheMarket()
	{
		Game game = Game.InRoomA();
		Assert.Contains("You open it.", game.Play("open south door"));
		// With several lines, only the output of the last one, use phone, is returned and checked.
		Assert.Contains("The door sensor began to beep", game.Play("look closet", "look closet", "use phone"));
		Assert.Contains("[roomPhone_101]", game.Play("call 101"));
		// Each wait is one command followed by a second of frames. These six waits let the call
		// play out before the police arrive.
		game.Play("wait", "wait", "wait", "wait", "wait", "wait");
		Assert.Contains("This is the police! open this door immediatelly!", game.Play("exit"));
		game.Play("exit");
		// Closing and reopening the door leads into the room with the police.
		string cops = game.Play("close south door", "open south door");
		Assert.Contains("[roomA_cops]", cops);
		Assert.Contains("The north window is shattered", cops);
		Assert.Contains("[roomC]", game.Play("go through window"));
		// Climbing is refused until the posture is changed to standing.
		Assert.Contains("You can't climb up while ducking", game.Play("climb up"));
		game.Play("stand up");
		Assert.Contains("[roomD]", game.Play("climb up"));
		Assert.Contains("[roomD1]", game.Play("go east"));
		// From D1 an ordinary go east is refused; crossing the gap needs jump east, sent next.
		Assert.Contains("there's a big gap between the two rooftops", game.Play("go east"));
		Assert.Contains("[roomD2]", game.Play("jump east"));
		Assert.Contains("[roomD3]", game.Play("go east"));
		Assert.Contains("[roomD4]", game.Play("jump east"));
		// The patrol is checked on the current screen after two waits, not in the reply of the
		// last wait alone.
		game.Play("wait", "wait");
		Assert.Contains("A police patrol hovers", game.Screen);
		Assert.Contains("[roomD5]", game.Play("jump on police patrol"));
		Assert.Contains("The driver is now hurt", game.Play("punch the driver"));
		// The same command is sent twice; the patrol test below shows that a first attempt can
		// fail.
		game.Play("get inside", "get inside");
		string roof = game.Play("take gun");
		Assert.Contains("[roomE]", roof);
		// The taser message comes in the same reply as the arrival on the roof.
		Assert.Contains("you got the cop's taser with you", roof);
		Assert.Contains("[roomE1]", game.Play("climb down"));
		Assert.Contains("[roomE2]", game.Play("go west"));
	}

	[Fact]
	public void ExitsLeadOnlyWhereTheRoomHasThem()
	{
		// Only the saved location changes, so the restore lands in roomE with everything else as
		// saved in room A.
		Game game = Game.RestoredWith("SaveLocation=roomE");
		Assert.Contains("You can't go in that direction.", game.Play("go south"));
		Assert.Contains("[roomE1]", game.Play("climb down"));
		Assert.Contains("[roomE2]", game.Play("go west"));
		// Moves are sent back and forth so that each exit is checked in both directions.
		Assert.Contains("[roomE1B]", game.Play("go east"));
		Assert.Contains("[roomE2]", game.Play("go west"));
		Assert.Contains("[roomE1B]", game.Play("go east"));
		Assert.Contains("[roomE6]", game.Play("go north"));
		Assert.Contains("[roomE1B]", game.Play("go south"));
		Assert.Contains("[roomE4]", game.Play("go east"));
		Assert.Contains("[roomE1B]", game.Play("go west"));
		Assert.Contains("[roomE5]", game.Play("go south"));
	}

	[Fact]
	public void LookingAtItemsDoorsAndScenery()
	{
		Game game = Game.InRoomA();
		Assert.Contains("It has a keycard lock", game.Play("look briefcase"));
		Assert.Contains("The door sensor is glued to its frame.", game.Play("look south door"));
		Assert.Contains("nothing but usless junk", game.Play("examine the closet"));
		// A bare look, with no object named, prints the usage hint.
		Assert.Contains("Type LOOK Object", game.Play("look"));
	}

	[Fact]
	public void TakingItemsAllOfThemAndRefusals()
	{
		Game game = Game.InRoomA();
		Assert.Contains(">>You don't carry anything.", game.Play("i"));
		Assert.Contains("It is bolted to the wall.", game.Play("take videophone"));
		Assert.Contains("You take the blue keycard", game.Play("grab blue keycard"));
		Assert.Contains("You take everything that can be taken", game.Play("take all"));
		Assert.Contains("You find nothing here.", game.Play("take all"));
		// The keycard is still listed as wet because nothing has dried it yet.
		Assert.Contains("multi-card, wet blue keycard, scotch, note,", game.Play("inventory"));
	}

	[Fact]
	public void PuttingAnItemIntoAnother()
	{
		Game game = Game.InRoomA();
		// Putting an item into another requires carrying it first.
		Assert.Contains("You need to have it first in your inventory.", game.Play("put blue keycard in briefcase"));
		game.Play("take blue keycard", "take scotch", "take multi-card");
		Assert.Contains("You try but it doesn't fit at all.", game.Play("put scotch in multi-card"));
		// The multi-card fits into the scotch but not the other way round. Inside it, it leaves
		// the inventory.
		Assert.Contains("Done.", game.Play("put multi-card in scotch"));
		Assert.Contains("Done.", game.Play("put wet blue keycard in briefcase"));
		Assert.Contains("There is a wet blue keycard inside the briefcase.", game.Screen);
		// Only the scotch is still carried; the other two items are now inside things.
		Assert.Contains("You are currently carrying: \nscotch, \n", game.Play("i"));
	}

	[Fact]
	public void TurningItemsOnAndOff()
	{
		Game game = Game.InRoomA();
		// An item has to be carried before it can be turned on.
		Assert.Contains("Pick it up first.", game.Play("turn note on"));
		game.Play("take note");
		string eddie = game.Play("turn note on");
		// Turning the note on moves the view into its own room; turning it off returns to room A.
		Assert.Contains("[room_eddie]", eddie);
		Assert.Contains("Eddie's face appears", eddie);
		Assert.Contains("It's already turned on", game.Play("turn note on"));
		Assert.Contains("[roomA]", game.Play("turn note off"));
		Assert.Contains("It's already turned off", game.Play("turn note off"));
		// This chain opens the briefcase so that the plasma cutter can be taken.
		game.Play("take blue keycard", "dry keycard", "unlock briefcase with blue keycard", "open briefcase", "take plasma cutter");
		Assert.Contains("hisses with a blue flame", game.Play("turn plasma cutter on"));
		Assert.Contains("The plasma cutter is off.", game.Play("turn plasma cutter off"));
		// The lights are not an item in the inventory, yet they still answer turn on.
		Assert.Contains("Retrievers may be outside", game.Play("turn lights on"));
	}

	[Fact]
	public void TheMicroSDPlaysItsMessageAndStops()
	{
		// Setting its location to inv puts the item in the inventory without reaching it in play.
		Game game = Game.RestoredWith("microsdlocation=inv");
		Assert.Contains("it's Smith", game.Play("turn microsd on"));
		// Once its message has played, the item counts as off.
		Assert.Contains("It's already turned off", game.Play("turn microsd off"));
	}

	[Fact]
	public void TheBriefcaseOpensWithItsDriedKeycard()
	{
		Game game = Game.InRoomA();
		Assert.Contains("You try to, but its locked.", game.Play("open briefcase"));
		Assert.Contains("You don't have the key to unlock this.", game.Play("unlock briefcase"));
		game.Play("take blue keycard");
		// The keycard has to be dried before it unlocks the briefcase.
		Assert.Contains("you should dry it first", game.Play("unlock briefcase with blue keycard"));
		Assert.Contains("[Your New score is 40/1250 ]", game.Play("dry keycard"));
		Assert.Contains("The blue keycard is already dry.", game.Play("dry keycard"));
		Assert.Contains("Unlocked!", game.Play("unlock briefcase with blue keycard"));
		string open = game.Play("open briefcase");
		Assert.Contains("You open it.", open);
		Assert.Contains("A plasma cutter lies inside the open briefcase.", open);
		// Locking requires the briefcase to be closed first.
		Assert.Contains("You need to close it before", game.Play("lock briefcase"));
		game.Play("close briefcase");
		Assert.Contains("You locked it.", game.Play("lock briefcase"));
		Assert.Contains("You try your best, but it is already locked!", game.Play("lock briefcase"));
	}

	[Fact]
	public void DoorsOpenCloseLockAndUnlock()
	{
		Game game = Game.InRoomA();
		Assert.Contains("You locked it.", game.Play("lock south door"));
		Assert.Contains("The south door is locked.", game.Screen);
		// A locked door must be unlocked before it opens.
		Assert.Contains("It is locked. Try unlocking it first.", game.Play("open south door"));
		Assert.Contains("You unlocked it.", game.Play("unlock south door"));
		Assert.Contains("The south door is open.", game.Play("open south door"));
		// An open door cannot be locked.
		Assert.Contains("You try but it is open!", game.Play("lock south door"));
		Assert.Contains("You closed it.", game.Play("close south door"));
		Assert.Contains("You try but it's impossible", game.Play("open north window"));
	}

	[Fact]
	public void ReadingKickingAndDrinking()
	{
		Game game = Game.InRoomA();
		// Without the card in hand, reading it does not print its credits.
		Assert.DoesNotContain("Credits", game.Play("read multi-card"));
		game.Play("take multi-card");
		Assert.Contains("[400 Credits.", game.Play("read multi-card"));
		Assert.Contains("There is nothing to be read on that.", game.Play("read scotch"));
		Assert.Contains("Why? it did nothing to you!", game.Play("kick scotch"));
		Assert.Contains("Not without french fries.", game.Play("drink scotch"));
		// Using the card on the booth in room A must not produce the reply with occupied.
		Assert.DoesNotContain("occupied", game.Play("use multi-card on booth"));
	}

	[Fact]
	public void TheMultiCardPaysOnlyWhatItsCreditsCover()
	{
		// The save is changed to two credits, too few for the scanner's price, so paying is
		// refused.
		Game game = Game.RestoredWith("SaveLocation=roomF1", "Credits=2", "multi-cardlocation=inv");
		Assert.Contains("your multi-card doesn't have them", game.Play("use multi-card on scanner"));
		// A refused payment leaves the credits unchanged.
		Assert.Contains("[2 Credits.", game.Play("read multi-card"));
		// Ten credits are also short of the 60 that two tickets cost, so the balance stays at 10.
		game = Game.RestoredWith("SaveLocation=roomSubway1", "Credits=10", "multi-cardlocation=inv");
		game.Play("use multi-card on terminal");
		Assert.Contains("two tickets are 60 Credits", game.Play("two tickets"));
		Assert.Contains("[10 Credits.", game.Play("read multi-card"));
	}

	[Fact]
	public void TheVideophoneCallsAndHangsUp()
	{
		Game game = Game.InRoomA();
		Assert.Contains("CALL + number", game.Play("use phone"));
		Assert.Contains("Lieutenant Brax here", game.Play("call 911"));
		// Calling the same number again while connected only reports that the connection is in
		// progress.
		Assert.Contains("Connection in progress", game.Play("call 911"));
		// exit leaves a call for the phone view; a second exit, at the end, goes back to room A.
		Assert.Contains("[roomA_phone]", game.Play("exit"));
		Assert.Contains("You are now connected", game.Play("call 101"));
		Assert.Contains("[roomA_phone]", game.Play("exit"));
		Assert.Contains("[roomPhone_Cabrera]", game.Play("call 5550-0171"));
		Assert.Contains("[roomA_phone]", game.Play("exit"));
		Assert.Contains("Johann", game.Play("call 5555-5555"));
		game.Play("exit");
		// An unknown number does not connect, and exit then goes straight back to room A.
		Assert.DoesNotContain("connected", game.Play("call 123"));
		Assert.Contains("[roomA]", game.Play("exit"));
	}

	[Fact]
	public void PostureAndScoreAddedOnce()
	{
		// roomC is used because room A starts with the player ducking.
		Game game = Game.RestoredWith("SaveLocation=roomC");
		Assert.Contains("You are now standing on your feet.", game.Play("stand up"));
		Assert.Contains("You are already on your feet.", game.Play("stand"));
		Assert.Contains("You are standing on your feet.", game.Play("status"));
		Assert.Contains("You duck on the floor.", game.Play("duck"));
		// A new room-A game is used to check that the window score is given only once.
		game = Game.InRoomA();
		Assert.Contains("[Your New score is 40/1250 ]", game.Play("look through window"));
		Assert.DoesNotContain("New score", game.Play("look through window"));
		Assert.Contains("[ Your current score is 40 ]", game.Play("score"));
	}

	[Fact]
	public void DyingShowsTheScoreAndANewGameStartsAgain()
	{
		Game game = Game.InRoomA();
		// Standing up while holding the keycard, followed by one wait, leads to death.
		game.Play("take blue keycard", "stand up");
		string dead = game.Play("wait");
		Assert.Contains("[roomA_die2]", dead);
		Assert.Contains("OH NO! YOU HAVE DIED!", dead);
		// The death screen shows the final score, which is 0 here.
		Assert.Contains("[Your New score is 0/1250 ]", dead);
		Assert.Contains("[intro]", game.Play("erase data and restart"));
		Assert.Contains("[roomA]", game.Play("more", "more", "more", "more"));
		Assert.DoesNotContain("YOU HAVE DIED", game.Screen);
		// After the restart the keycard can be taken again, so the earlier game's state is gone.
		Assert.Contains("You take the blue keycard", game.Play("take blue keycard"));
	}

	[Fact]
	public void TheRoofsOfferNoWayBackAndFallingKills()
	{
		Game game = Game.RestoredWith("SaveLocation=roomD1");
		// No west exit is on screen in D1 or in D3.
		Assert.DoesNotContain("west", game.Screen);
		Assert.Contains("[roomD3]", game.Play("jump east", "go east"));
		Assert.DoesNotContain("west", game.Screen);
		// Going west anyway is a fall from the roof.
		Assert.Contains("[roof_die]", game.Play("go west"));
	}

	[Fact]
	public void ThePatrolFightEndsWithTheCopsTaser()
	{
		// With moveCountStart set to 1 in the save, the first attempt to get inside fails.
		Game game = Game.RestoredWith("SaveLocation=roomD5", "moveCountStart=1");
		Assert.Contains("You fail at getting inside", game.Play("get inside"));
		game.Play("punch the driver", "get inside", "get inside");
		string roof = game.Play("take gun");
		Assert.Contains("[roomE]", roof);
		Assert.Contains("[Your New score is 50/1250 ]", roof);
		// The shown line for Taser_Holder comes from Frame and is part of this command's reply.
		Assert.Contains("[ Taser_Holder is shown ]", roof);
		Assert.Contains("You are currently carrying: \ntaser, \n", game.Play("i"));
		// Only the taser shot's reply is checked, not the one for climb down.
		Assert.Contains("After almost pulling out the Taser", game.Play("climb down", "shoot cop with taser"));
	}

	[Fact]
	public void TheLiftTakesYouToYourCapsule()
	{
		Game game = Game.RestoredWith("SaveLocation=roomCapsuleLift");
		// The lift takes a capsule number after its name and then asks the player to wait.
		Assert.Contains("You can use the wait command", game.Play("mr.jinx, 215"));
		Assert.Contains("The lift begins to rattles", game.Play("wait"));
		// Six further waits carry the lift to the requested capsule.
		Assert.Contains("Capsule 215, like you requested.", game.Play("wait", "wait", "wait", "wait", "wait", "wait"));
		Assert.Contains("reads 215 in big bold numbers", game.Play("look west door"));
		Assert.Contains("(You unlocked the capsule)", game.Play("use green keycard on west door"));
		game.Play("open west door");
		// With the door unlocked and opened, crawl enters the capsule.
		Assert.Contains("[roomCapsuleDog]", game.Play("crawl"));
		Assert.Contains("The capsule lights are off.", game.Play("turn lights off"));
	}

	[Fact]
	public void TheLiftRefusesCapsulesBeyondTheHotel()
	{
		Game game = Game.RestoredWith("SaveLocation=roomCapsuleLift");
		// A number out of the hotel's range is refused, and a request without a number is not
		// understood.
		Assert.Contains("beyond our hotel constructions", game.Play("mr.jinx, 900"));
		Assert.Contains("I didn't catch that", game.Play("mr.jinx, please"));
	}

	[Fact]
	public void TheLiftOpensOnTheLandingPadAndItsMapGivesWay()
	{
		// This test also changes the Sarah3roomCapsuleSarahname entry of the save before
		// restoring.
		Game game = Game.RestoredWith("SaveLocation=roomCapsuleLift", "Sarah3roomCapsuleSarahname=putarraca2");
		game.Play("mr.jinx, landing");
		// Seven waits are needed for the landing pad.
		Assert.Contains("the landing pad", game.Play("wait", "wait", "wait", "wait", "wait", "wait", "wait"));
		game.Play("open west door");
		Assert.Contains("[roomCapsuleLandingPad]", game.Play("go west"));
		// Leaving the lift shows the landing map's renderer and hides the lift map's renderer.
		Assert.True(UnityEngine.GameObject.Find("Map-HotelLanding").renderer.enabled);
		Assert.False(UnityEngine.GameObject.Find("Map-HotelLift").renderer.enabled);
	}

	[Fact]
	public void TheRoachesKillWhoHasNoFireAndTheManholeFallsSilent()
	{
		Game game = Game.RestoredWith("SaveLocation=roomNeoSushi2");
		Assert.Contains("[roomNeoSushi3]", game.Play("go east"));
		// The audio source is looked up before moving on, so the same component can be checked
		// afterwards.
		UnityEngine.AudioSource manhole = UnityEngine.GameObject.Find("AudioSource_BackgroundMusic2").audio;
		Assert.True(manhole.isPlaying);
		Assert.Contains("[roachesDead2]", game.Play("go south"));
		// The roaches' death scene stops the manhole's sound.
		Assert.False(manhole.isPlaying);
	}

	[Fact]
	public void TheSentryGunIsSafeOnlyOnceTheTaserFriesIt()
	{
		Game game = Game.RestoredWith("SaveLocation=roomNeoSushi8", "taserlocation=inv");
		// Before the taser is used, the sentry is not reported as deactivated.
		Assert.DoesNotContain("deactivated", game.Play("look sentry"));
		Assert.Contains("you will have to get close to it", game.Play("kick sentry"));
		// Shooting the water with the taser knocks the player down, so stand up is needed before
		// moving again.
		Assert.Contains("(The electricity knocked you down!)", game.Play("shoot water with taser"));
		game.Play("stand up", "go north");
		Assert.Contains("The Sentry Gun is deactivated", game.Play("look sentry"));
		Assert.Contains("[roomNeoSushi9]", game.Play("go north"));
	}

	[Fact]
	public void TheTaxiRideGivesTheTaikoBelt()
	{
		Game game = Game.RestoredWith("SaveLocation=roomTaxi", "moveCountStart=1");
		string ride = string.Empty;
		// The replies of all 17 waits are joined, because the ride's messages spread over many
		// moves.
		for (int i = 0; i < 17; i++) ride += game.Play("wait");
		Assert.Contains("Shuto MultiExpress Highway", ride);
		Assert.Contains("(Sarah gives you a portable Taiko-QRS Belt", ride);
		Assert.Contains("You are currently carrying: \ntaiko-qrs, \n", game.Play("i"));
		// The taxi doors stay shut until the ride has been paid.
		Assert.Contains("The doors stay locked until the ride is paid.", game.Play("get out"));
	}

	[Fact]
	public void SarahFollowsSilentlyAndSpeaksUpOnHerThirteenthMove()
	{
		Game game = Game.InRoomA();
		// Twenty seconds of frames, about 1000, pass with no command.
		game.player.Run(20f);
		Assert.Contains("She's gone by the time you try to do that.", game.Play("look at the woman"));
		string said = string.Empty;
		// In a game started normally, 14 commands go by and the quoted line never appears.
		for (int i = 0; i < 14; i++) said += game.Play("look closet");
		Assert.DoesNotContain("red cowboy boots", said);
		// Changing the saved status entry makes the status line due to be spoken.
		game = Game.RestoredWith("Sarahguy_status=Sarah watches your back.");
		game.player.Run(20f);
		said = string.Empty;
		for (int i = 0; i < 13; i++) said += game.Play("look closet");
		// Over 13 commands, the status line appears exactly once.
		Assert.Single(System.Text.RegularExpressions.Regex.Matches(said, "Sarah watches your back."));
	}

	[Fact]
	public void TheDeathScreenKeepsItsReply()
	{
		Game game = Game.RestoredWith("Sarahguy_status=Sarah watches your back.");
		// As in the dying test, standing up and then waiting leads to death.
		game.Play("stand up", "wait");
		game.player.Run(20f);
		// A command sent on the death screen still shows the death room.
		Assert.Contains("[roomA_die2]", game.Play("kick scotch"));
		game.player.Run(20f);
		// Even after twenty more seconds, the reply to that command is still on screen.
		Assert.Contains("Why? it did nothing to you!", game.Screen);
	}

	[Fact]
	public void TheQrsCodeGivesAHardCopyOfThePasscode()
	{
		Game game = Game.InRoomA();
		game.Play("take blue keycard", "dry keycard", "unlock briefcase with blue keycard", "open briefcase");
		// The red button asks for a connection first, and disconnecting without a connection is
		// refused.
		Assert.Contains("Maybe you need to plug yourself", game.Play("push red button"));
		Assert.Contains("You are already disconnected", game.Play("disconnect qrs"));
		// Connecting scores 40 points, taking the total from 40 to 80.
		Assert.Contains("[Your New score is 80/1250 ]", game.Play("connect qrs"));
		Assert.Contains("[roomA_qrscode]", game.Play("push red button"));
		Assert.Contains("You better try to find the passcode", game.Play("disconnect"));
		// Lines in square brackets are typed like any other command, and the view they reach
		// answers them.
		Assert.Contains("You scan the area around you", game.Play("[prism]"));
		game.Play("[swipe right]", "[swipe left]");
		// Enhance needs a memory bank that has been grabbed and then unfolded.
		Assert.Contains("You need to grab and unfold a memory bank", game.Play("[enhance]"));
		Assert.Contains("To unfold, first grab a memory bank.", game.Play("[unfold]"));
		game.Play("[grab right]", "[unfold]");
		Assert.Contains("You smile while seeing the code", game.Play("[enhance]"));
		// A memory bank can be enhanced only once.
		Assert.Contains("You can't enhance this memory bank anymore.", game.Play("[enhance]"));
		string copy = game.Play("[give me a hard copy]");
		Assert.Contains("[roomA]", copy);
		Assert.Contains("it printed all wrong!", copy);
		// The hard copy takes the player back to room A, and the total is now 320.
		Assert.Contains("[ Your current score is 320 ]", game.Play("score"));
		Assert.Contains("You take the printout", game.Play("take printout"));
	}

	[Fact]
	public void TheTowerHackOpensTheDoorsAndTheHatch()
	{
		Game game = Game.RestoredWith("SaveLocation=roomNeoSushi9", "taiko-qrslocation=inv");
		// Connecting oneself to the belt needs the belt wired to a port first.
		Assert.Contains("You need to plug the Taiko-QRS to something first.", game.Play("connect myself to taiko-qrs"));
		game.Play("open sentry gun");
		// Opening the sentry gun gives access to the data port the belt is wired to.
		Assert.Contains("(The Taiko-QRS is now wired)", game.Play("connect taiko-qrs to data port"));
		Assert.Contains("(You plug yourself", game.Play("connect myself to taiko-qrs"));
		Assert.Contains("You are already connected", game.Play("connect myself to taiko-qrs"));
		game.Play("turn taiko-qrs on");
		Assert.Contains("[roomHack1]", game.Play("wait"));
		// While the hack runs, the green channel of this object's material colour is 3;
		// disconnecting sets it back to 1.
		Assert.Equal(3f, UnityEngine.GameObject.Find("Cigarette Smoke").renderer.material.color.g);
		Assert.Contains("Welcome back Mr.Valdez.", game.Play("ramon valdez f2184234"));
		// Inside the hack the inventory cannot be looked at.
		Assert.Contains("You can't see your own hands", game.Play("i"));
		game.Play("wait", "wait", "wait", "wait", "wait", "wait", "wait", "wait");
		// Swiping stops as soon as the wanted text is on screen. The limit of 40 makes a missing
		// text fail the test instead of looping forever.
		for (int i = 0; i < 40 && !game.Screen.Contains("rather bigger"); i++) game.Play("[swipe left]");
		Assert.Contains("maintenance routines on the tower's doors", game.Play("[grab]", "[unfold]", "[enhance]"));
		// Each bracketed assignment unlocks one set of doors. They are sent exactly as typed.
		Assert.Contains("(You unlocked the lobby doors)", game.Play("[192.168.28.18=8]"));
		Assert.Contains("(You unlocked the lab doors)", game.Play("[203.0.113.91=4]"));
		Assert.Contains("(You unlocked the entrance doors)", game.Play("[203.0.113.21=3]"));
		// Thirty seconds of frames pass before the holder object is checked to be inactive.
		game.player.Run(30f);
		Assert.False(UnityEngine.GameObject.Find("vPod5_Holder").active);
		// Each pass sends four commands, and the loop ends once the temperature text shows.
		for (int i = 0; i < 40 && !game.Screen.Contains("tower's temperature"); i++) game.Play("[swipe right]", "[grab]", "[unfold]", "[enhance]");
		Assert.Contains("The Core focus its Eye only on you when the temperature begins to drop.", game.Play("[tower temp 7c]"));
		string warnings = string.Empty;
		// The replies of 12 waits are joined to catch the warning that comes late in the
		// countdown.
		for (int i = 0; i < 12; i++) warnings += game.Play("wait");
		Assert.Contains("(The white spheres are almost upon you!)", warnings);
		string back = game.Play("disconnect");
		Assert.Contains("[roomNeoSushi9]", back);
		// Disconnecting before the spheres arrive brings the player back to the tower room.
		Assert.Contains("(You disconnected just in time!)", back);
		Assert.Equal(1f, UnityEngine.GameObject.Find("Cigarette Smoke").renderer.material.color.g);
		// The belt has to be unplugged, the hatch opened and the player standing before the climb
		// up.
		game.Play("unplug taiko", "open hatch", "stand up");
		Assert.Contains("[roomTower1]", game.Play("climb up"));
	}

	[Fact]
	public void TheKoreCatchesWhoStaysTooLong()
	{
		// All three door flags are set in the save, and then waits are sent until the death scene
		// appears or 21 waits have passed.
		Game game = Game.RestoredWith("SaveLocation=roomHack2", "moveCountStart=1", "doors_hack1=1", "doors_hack2=1", "doors_hack3=1");
		string caught = string.Empty;
		for (int i = 0; i < 21 && !caught.Contains("[Pyramid]"); i++) caught += game.Play("wait");
		Assert.Contains("[Pyramid]", caught);
		Assert.Contains("OH NO! YOU HAVE DIED!", caught);
	}

	[Fact]
	public void TheEndingRollsIntoTheCredits()
	{
		Game game = Game.RestoredWith("SaveLocation=roomTower1");
		Assert.Contains("[roomTower2]", game.Play("go north"));
		// Twelve more commands page through the ending up to the score screen.
		for (int i = 0; i < 12; i++) game.Play("more");
		Assert.Contains("[Your Score is 0/1250 ]", game.Screen);
		game.Play("more");
		// The last more starts the fade, and five seconds of frames let the credits scene load. A
		// request for either S-Final-1 or Final1 ends with Final1 loaded.
		game.player.Run(5f);
		Assert.Contains("[ FadeScreenOut is shown ]", game.output.ToString());
		Assert.Equal("Final1", game.player.scene);
	}
}
