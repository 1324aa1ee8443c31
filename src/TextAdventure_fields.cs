/*
 * Declares the fields of the TextAdventure MonoBehaviour and holds no logic. Most fields are
 * public references filled in the Unity Inspector: game objects, sprites, audio clips and sources,
 * GUI skins, textures, text assets, and door, item and character objects. The rest is private
 * runtime state such as text buffers, flags and counters. Because the class is partial, every part
 * of its declaration shares these fields on one component instance. Unity serializes the public
 * fields, so their Inspector values replace the initializers written here. The private fields are
 * not serialized and start from their initializers or type defaults.
 */
using System.Collections.Generic;
using UnityEngine;


[System.Serializable]
public partial class TextAdventure : MonoBehaviour
{
	/// <summary>
	/// Unity does not serialize HashSet, so items and inv are not filled from the Inspector and
	/// stay null until code assigns them.
	/// </summary>
	public HashSet<string>  items;
	public HashSet<string>  inv;

	/// <summary>
	/// Public GameObject fields are empty until wired in the Inspector or assigned in code, and
	/// reading one while unset gives a null reference.
	/// </summary>
	public GameObject Shock;
	public GameObject FadeScreenOut;

	/// <summary>
	/// The private text fields start as empty strings rather than null, so Length and string
	/// methods work on them before anything is assigned.
	/// </summary>
	private string content = string.Empty;

	/// <summary>
	/// input and inputPrev are two separate string slots of the same type, so one can keep a copy
	/// of the other's earlier value.
	/// </summary>
	private string input = string.Empty;
	private string inputPrev = string.Empty;

	/// <summary>
	/// Five GUISkin slots are declared side by side, and only the skin assigned to each slot in the
	/// Inspector is available at runtime.
	/// </summary>
	public GUISkin Ultra;
	public GUISkin HighRes;
	public GUISkin Medium;
	public GUISkin Normal;
	public GUISkin ReallySmall;

	/// <summary>
	/// Public and serialized, so a location typed in the Inspector is the value the component
	/// starts with, not an empty string.
	/// </summary>
	public string location;
	
	/// <summary>
	/// Private and unserialized, so these text buffers are cleared to empty each time the component
	/// is created and are not kept in the scene.
	/// </summary>
	private string log = string.Empty;
	private string brief = string.Empty;
	private string dialog = string.Empty;
	private string InputLog = string.Empty;
	private string locationScore = string.Empty;
	
	/* ITEMS */
	public GameObject qrsticket;
	
	/// <summary>
	/// Most objects are declared as a _Holder and _Item pair. The plain fields keep the two
	/// references apart, so setting one does not touch the other.
	/// </summary>
	public GameObject plasmacutter_Holder;
	public GameObject plasmacutter_Item;
	
	public GameObject CGUN_Holder;
	public GameObject CGUN_Item;
	
	public GameObject Taser_Holder;
	public GameObject Taser_Item;
	
	public GameObject microSD_Item;
	
	public GameObject MultiCard_Holder;
	public GameObject MultiCard_Item;
	/// <summary>
	/// PackedSprite references sit beside some holders. Each slot is set separately in the
	/// Inspector.
	/// </summary>
	public PackedSprite MultiCard_Sprite;
	
	public GameObject BlueKeycard_Holder;
	public GameObject BlueKeycard_Item;
	public PackedSprite BlueKeycard_Sprite;
	/// <summary>
	/// Starts at 0 as written, but a value set in the Inspector for this public float replaces it.
	/// </summary>
	public float BlueKeycard_Sprite_State = 0;
	
	public GameObject GreenKeyCard_Holder;
	public GameObject GreenKeyCard_Item;
	
	public GameObject ScanHolder;
	
	public GameObject TubeTicket_Holder;
	public GameObject TubeTicket_Item;
	
	public GameObject Matches_Holder;
	public GameObject Matches_Item;
	
	public GameObject Crowbar_Holder;
	public GameObject Crowbar_Item;
	
	public GameObject Taiko_Holder;
	public PackedSprite Taiko_Sprite;
	public float Taiko_Sprite_State = 0;
	
	public GameObject BlackScreen_Holder;
	public GameObject club;
	public GameObject clubfade;
	
	/// <summary>
	/// Eight vPod holder fields are numbered 0 to 7 as separate fields, not an array, so each one
	/// is reached by its own name.
	/// </summary>
	public GameObject vPod0_Holder;
	public GameObject vPod1_Holder;
	public GameObject vPod2_Holder;
	public GameObject vPod3_Holder;
	public GameObject vPod4_Holder;
	public GameObject vPod5_Holder;
	public GameObject vPod6_Holder;
	public GameObject vPod7_Holder;
	
	public GameObject rainFX_Holder;
	
	/// <summary>
	/// Public strings such as exits serialize as empty text when never set in the Inspector.
	/// </summary>
	public string exits;
	/// <summary>
	/// AudioClip fields only hold sound assets. Nothing plays until a clip is given to an
	/// AudioSource.
	/// </summary>
	public AudioClip DeadMeat;
	public AudioClip sensor;
	public AudioClip qrsticketSound;
	public AudioClip qrsWelcomeSound;
	public AudioClip qrsPrematrixSound;
	public AudioClip qrsEndSound;
	public AudioClip qrsMatrixSound;
	public AudioClip qrsGrabLeft;
	public AudioClip qrsGrabRight;
	public AudioClip qrsUnfold;
	public AudioClip qrsEnhance;
	public AudioClip qrsSwipeLeft;
	public AudioClip qrsSwipeRight;
	public AudioClip qrsPrism;
	public AudioClip TaserSound;
	public AudioClip microSDChip;
	public AudioClip microSDChip_off;
	public AudioClip PlasmaGun;
	public AudioClip PlasmaGunSentryGun;
	public AudioClip PlasmaCutterAudio;
	public AudioClip PlasmaCutterAudio_off;
	public AudioClip qrsMatrixSound2;
	public AudioClip obey;
	public AudioClip obeyShootPrev;
	public AudioClip obeyShoot;
	public AudioClip headShot;
	public AudioClip dance_move;
	public AudioClip thepolice;
	public AudioClip upmetal_stairs;
	public AudioClip broken_windows;
	public AudioClip Taiko_Ready;
	public AudioClip Taiko_Set;
	public AudioClip patrol_crash;
	public AudioClip patrol_crash_loop;
	public AudioClip HiveSplatter;
	public AudioClip Hatch;
	public AudioClip FallingHatch;
	public AudioClip TaikoConnect;
	public AudioClip TaikoWelcome;
	public AudioClip ToiletFlush;
	public AudioClip MotelDoor;
	public AudioClip TaikoOkay;
	public AudioClip TaikoEnd;
	public AudioClip pause_on;
	public AudioClip pause_off;
	public AudioClip NoirStreet;
	public AudioClip phone_tecnoir;
    public AudioClip phone_101;
    public AudioClip dialtone;
    public AudioClip phoneOn;
    public AudioClip phoneOff;
    public AudioClip AmbienceSounds;
    public AudioClip AmbienceSounds2;
    public AudioClip AmbienceSounds3;
    public AudioClip AmbienceSounds4;
    public AudioClip Hideout;
    public AudioClip HideoutOutside;
    public AudioClip HideoutOutsideNOSHOOT;
    public AudioClip HooverCars;
    public AudioClip SubwayWagonNoise;
    public AudioClip Market;
    public AudioClip Sewers;
    public AudioClip NoirAmbience;
    public AudioClip NoirAtmosphere;
    public AudioClip SilliconDream;
    public AudioClip TextAdventures;
    public AudioClip MelinaMusic;
    public AudioClip TaxiRoofMusic;
    public AudioClip ElevatorMusic;
    public AudioClip UnlockBriefcase;
    public AudioClip LockBriefcase;
    public AudioClip SubwayClose;
    public AudioClip SubwayOpen;
    public AudioClip turnMatches;
    public AudioClip matchesDrop;
    public AudioClip sewerFall;
    public AudioClip TaxiCrash;
    public AudioClip CapsulesFX;
    public AudioClip Sex;
    public AudioClip River;
    public AudioClip ManHole;
    public AudioClip openManhole;
    

    /* UI */
    	public AudioClip grabitem;
		/// <summary>
		/// Clips under the UI heading are ordinary AudioClip references, like the ones above.
		/// </summary>
		public AudioClip addscore_fx;
		public AudioClip multicard;
		public AudioClip BlueKeycardAudio;
		
		
	/* Misc */
	public AudioClip fart;	
		/// <summary>
		/// Private bool, so it starts false on each new component instance.
		/// </summary>
		private bool farted = false;
			
	/* AudioSources */
	public AudioSource AudioSource_Guns;
	/// <summary>
	/// Each AudioSource has one clip slot, volume and play state, so several sources let tracks be
	/// started, stopped and mixed apart.
	/// </summary>
	public AudioSource AudioSource_BackgroundMusic;
	public AudioSource AudioSource_BackgroundMusic2;
	public AudioSource AudioSource_BackgroundMusic3;
	public AudioSource AudioSource_Misc1;
	public AudioSource AudioSource_Misc2;
	public AudioSource AudioSource_Misc3;
	public AudioSource AudioSource_Misc4;
	public AudioSource AudioSource_Misc5;
	
	/// <summary>
	/// A separate source for grab sounds keeps them on their own playback channel, apart from the
	/// music and misc sources.
	/// </summary>
	public AudioSource AudioSource_grab;
	
	/// <summary>
	/// The initializer gives 4, but an Inspector value for this public float takes precedence.
	/// </summary>
	public float chaucitoTime = 4;
	
	public bool  showEscape;
	
	/// <summary>
	/// Defaults to true for new components, unless the Inspector stores false.
	/// </summary>
	public bool  showKeyboard = true;

	/// <summary>
	/// got_item is public and serialized, while the flags after it are private and start false.
	/// </summary>
	public bool got_item;
	private bool rub_bool;
	private bool deadPlay;
	private bool moved;

	/// <summary>
	/// Twenty-three private flags, p1Points through p23Points, all start false and are not
	/// serialized, so they reset each time the component is created.
	/// </summary>
	private bool p1Points;
	private bool p2Points;
	private bool p3Points;
	private bool p4Points;
	private bool p5Points;
	private bool p6Points;

	private bool p7Points;
	private bool p8Points;
	private bool p9Points;

	private bool p10Points;
	private bool p11Points;
	private bool p12Points;

	private bool p13Points;
	private bool p14Points;

	private bool p15Points;
	private bool p16Points;
	private bool p17Points;
	private bool p18Points;
	private bool p19Points;

	private bool p20Points;

	private bool p21Points;

	private bool p22Points;

	private bool p23Points;

	/// <summary>
	/// dead and conversation are private bools that start false.
	/// </summary>
	private bool dead;

	private bool conversation;

	/// <summary>
	/// camMove is one of the few private flags that starts true rather than false.
	/// </summary>
	private bool camMove = true;
	/// <summary>
	/// moveCountStart is private and starts at 0, while moveCount is public, so moveCount's
	/// Inspector value serializes.
	/// </summary>
	private int moveCountStart;
	public int moveCount;

	/// <summary>
	/// Score is a private int that starts at 0 and is not saved with the scene.
	/// </summary>
	private int Score;
	
	public Texture LogoSmall;

	/// <summary>
	/// Both QRS flags start true, so code that waits for either one to turn false will not see it
	/// until something assigns false.
	/// </summary>
	private bool QRSleft = true;
	private bool QRSright = true;

	private bool SubwayOpenBool;

	/// <summary>
	/// map is a private string that starts empty.
	/// </summary>
	private string map = string.Empty;
	
	/// <summary>
	/// urInt, urInt2 and urInt3 are public ints that start at 0 unless set in the Inspector.
	/// </summary>
	public int urInt;
	public int urInt2;
	public int urInt3;
	
	/// <summary>
	/// seed, the three doors_hack values and temperature are private ints that all start at 0.
	/// </summary>
	private int seed;
	private int doors_hack1;
	private int doors_hack2;
	private int doors_hack3;
	private int temperature;

	/// <summary>
	/// The lists are created empty by their initializers, so calling Add on them works before any
	/// Inspector data exists. Unity still serializes whatever list the Inspector stores.
	/// </summary>
	public List<MyItem>  AllMyItems = new List<MyItem>();
	public List<MyDoor>  AllMyDoors = new List<MyDoor>();
	public List<MyCharacter>  AllMyCharacters = new List<MyCharacter>();

	/// <summary>
	/// roomA_lights is public and serialized, while qrscode below it is private and starts at 0.
	/// </summary>
	public int roomA_lights;
	private int qrscode;
	
	/// <summary>
	/// The temp_ strings have no initializer, so they start null, unlike the string.Empty fields
	/// above.
	/// </summary>
	private string temp_location;
	private string temp_location_note;


	/// <summary>
	/// One MyCharacter field per named character, each set on its own. Sarah appears in six
	/// separate fields.
	/// </summary>
	public MyCharacter Cop;
	public MyCharacter Cop2;
	public MyCharacter Retriever;
	public MyCharacter Devil;
	public MyCharacter Cabbie;
	public MyCharacter Shinsen;
	public MyCharacter Melina;
	public MyCharacter Tetsuo;
	public MyCharacter Kiki;
	public MyCharacter Sarah;
	public MyCharacter Sarah1;
	public MyCharacter Sarah2;
	public MyCharacter Matt;
	public MyCharacter Sarah3;
	public MyCharacter Eddie1;
	public MyCharacter Kid;
	public MyCharacter Korben;
	public MyCharacter Sarah4;
	public MyCharacter Sarah5;
	public MyCharacter Cluster;
	public MyCharacter Cluster2;
	public MyCharacter Johann;
	public MyCharacter Gunpei;
	
	/// <summary>
	/// Player and Inventory are single references of types MyPlayer and Inv.
	/// </summary>
	public MyPlayer Player;


	/// <summary>
	/// Inventory has the type Inv, which is separate from the inv HashSet declared above.
	/// </summary>
	public Inv Inventory;
	
	/// <summary>
	/// Exits are declared as one MyDoor field per room and exit number, so each room's exit count
	/// is fixed by how many fields it has here.
	/// </summary>
	public MyDoor RoomA_exit1;
	public MyDoor RoomA_exit2;


	public MyDoor RoomB_exit1;

	public MyDoor RoomC_exit1;
	public MyDoor RoomC_exit2;

	public MyDoor RoomD_exit1;

	public MyDoor RoomD1_exit1;
	public MyDoor RoomD1_exit2;

	public MyDoor RoomD2_exit1;
	public MyDoor RoomD2_exit2;

	public MyDoor RoomD3_exit1;
	public MyDoor RoomD3_exit2;

	public MyDoor RoomD4_exit1;
	public MyDoor RoomD4_exit2;


	public MyDoor RoomE_exit1;
	public MyDoor RoomE1_exit1;
	public MyDoor RoomE1_exit2;
	public MyDoor RoomE1_exit3;
	public MyDoor RoomE1_exit4;

	public MyDoor RoomE2_exit1;
	public MyDoor RoomE2_exit2;
	public MyDoor RoomE2_exit3;


	public MyDoor RoomE3_exit1;
	public MyDoor RoomE3_exit2;


	public MyDoor RoomE4_exit1;
	public MyDoor RoomE4_exit2;
	public MyDoor RoomE4_exit3;
	public MyDoor RoomE4_exit4;


	public MyDoor RoomE5_exit1;
	public MyDoor RoomE5_exit2;


	public MyDoor RoomE6_exit1;
	public MyDoor RoomE6_exit2;
	public MyDoor RoomE6_exit3;
	public MyDoor RoomE6_exit4;

	public MyDoor RoomE7_exit1;
	public MyDoor RoomE7_exit2;


	public MyDoor RoomE8_exit1;
	public MyDoor RoomE8_exit2;
	public MyDoor RoomE8_exit3;

	public MyDoor RoomE9_exit1;
	public MyDoor RoomE9_exit2;


	public MyDoor RoomTube_exit1;
	public MyDoor RoomTube_exit2;


	
	public MyDoor RoomHell_exit1;
	
	
	public MyDoor RoomF_exit1;
	public MyDoor RoomF_exit2;
	public MyDoor RoomF_exit3;
	public MyDoor RoomF_exit4;
	
	public MyDoor RoomF1_exit1;
	
	public MyDoor RoomF2_exit1;
	
	public MyDoor RoomF3_exit1;
	public MyDoor RoomF3_exit2;
	
	public MyDoor RoomF4_exit1;
	public MyDoor RoomF4_exit2;

	public MyDoor RoomF5_exit1;


	public MyDoor RoomLime13_exit1;


	public MyDoor RoomSubway1_exit1;

	public MyDoor RoomSubway2_exit1;
	public MyDoor RoomSubway2_exit2;

	public MyDoor RoomSubway3_exit1;
	public MyDoor RoomSubway3_exit2;
	public MyDoor RoomSubway3_exit3;

	public MyDoor RoomSubway4_exit1;
	public MyDoor RoomSubway4_exit2;

	public MyDoor RoomSubway5_exit1;
	public MyDoor RoomSubway5_exit2;

	public MyDoor RoomSubway3C_exit1;
	public MyDoor RoomSubway3C_exit2;
	public MyDoor RoomSubway3C_exit3;

	public MyDoor RoomSubway6_exit1;
	public MyDoor RoomSubway6_exit2;

	public MyDoor RoomEbisu1_exit1;
	public MyDoor RoomEbisu1_exit2;

	public MyDoor RoomEbisu2_exit1;
	public MyDoor RoomEbisu2_exit2;

	public MyDoor RoomEbisu4_exit1;
	public MyDoor RoomEbisu4_exit2;

	public MyDoor RoomCapsule1_exit1;
	public MyDoor RoomCapsule1_exit2;

	public MyDoor RoomCapsuleLift_exit1;
	public MyDoor RoomCapsuleInside_exit1;

	public MyDoor RoomCapsuleLandingPad_exit1;
	public MyDoor RoomCapsuleLandingPad_exit2;

	public MyDoor RoomTaxi_exit1;

	// NEO SUSHI

	public MyDoor RoomNeoSushi1_exit1;

	public MyDoor RoomNeoSushi2_exit1;
	public MyDoor RoomNeoSushi2_exit2;

	public MyDoor RoomNeoSushi3_exit1;
	public MyDoor RoomNeoSushi3_exit2;
	public MyDoor RoomNeoSushi3_exit3;

	public MyDoor RoomNeoSushi4_exit1;
	public MyDoor RoomNeoSushi4_exit2;

	public MyDoor RoomNeoSushi5_exit1;
	public MyDoor RoomNeoSushi5_exit2;


	public MyDoor RoomNeoSushi6_exit1;
	public MyDoor RoomNeoSushi6_exit2;
	public MyDoor RoomNeoSushi6_exit3;

	public MyDoor RoomNeoSushi7_exit1;

	public MyDoor RoomNeoSushi7B_exit1;

	public MyDoor RoomNeoSushi8_exit1;
	public MyDoor RoomNeoSushi8_exit2;

	public MyDoor RoomNeoSushi9_exit1;
	public MyDoor RoomNeoSushi9_exit2;
	public MyDoor RoomNeoSushi9_exit3;
	
	public MyDoor RoomTower1_exit1;
	public MyDoor RoomTower1_exit2;
	
	/// <summary>
	/// One MyItem field per item. These are separate from the AllMyItems list, and nothing here
	/// links them.
	/// </summary>
	public MyItem Briefcase;
	public MyItem CreditCard;
	public MyItem Phone;
	public MyItem Keycard;
	public MyItem Scotch;
	public MyItem EddieNote;
	public MyItem Code;
	public MyItem QRSTicket;
	public MyItem DoorSensor;
	public MyItem Flyer;
	public MyItem CapsuleKeycard;
	public MyItem Taser;
	public MyItem Gun;
	public MyItem TicketMachine;
	public MyItem TubeTicket;
	public MyItem CapsuleLight;
	public MyItem windows;
	public MyItem driverplate;
	public MyItem taikoQRS;
	public MyItem plasmacutter;
	public MyItem microSD;
	public MyItem minicrowbar;
	public MyItem sentrygun;
	public MyItem sentrygun2;
	public MyItem c0re;
	public MyItem Matches;
	public MyItem Match;
	
	/// <summary>
	/// camera0 is a PackedSprite reference that is set in the Inspector.
	/// </summary>
	public PackedSprite camera0;
			
	/// <summary>
	/// AlphaVariable starts at 2 unless the Inspector overrides it.
	/// </summary>
	public float AlphaVariable = 2;
	/// <summary>
	/// Flashing and squareBool are private and start true. square starts as an empty string.
	/// </summary>
	private bool Flashing = true;
	private bool squareBool = true;
	private string square = string.Empty;

	/// <summary>
	/// ButtonHeight is 160 for new components, and it can be changed per instance in the Inspector.
	/// </summary>
	public int ButtonHeight = 160;

	/// <summary>
	/// The three screen flags are public bools that start false unless set in the Inspector.
	/// </summary>
	public bool  MainScreen;
	public bool  VideoScreen;
	public bool  QuitScreen;
		
	/// <summary>
	/// The Texture2D slots hold images assigned in the Inspector.
	/// </summary>
	public Texture2D PauseTexture;
	public Texture2D QuitTexture;
	public Texture2D VideoTexture;

	/// <summary>
	/// ResWidth and ResHeight are plain ints that start at 0 until assigned.
	/// </summary>
	public int ResWidth;
	public int ResHeight;

	public AudioClip select;
			
	/// <summary>
	/// An array of Unity's Resolution struct. It stays null or empty until it is filled.
	/// </summary>
	public Resolution[]  resolutions;

	/// <summary>
	/// toggleBool starts true.
	/// </summary>
	public bool toggleBool = true;

	/// <summary>
	/// TextAsset fields hold imported text files. Their contents are read through the asset's text
	/// property.
	/// </summary>
	public TextAsset intro;
	public TextAsset intro1;
	public TextAsset intro2;
	public TextAsset intro3;

	public TextAsset roomSuicide;
	




	
	public TextAsset roomHell;
	
	
	/// <summary>
	/// Room texts are grouped by area, each as its own TextAsset field.
	/// </summary>
	public TextAsset roomA;
	public TextAsset roomA_die1;
	public TextAsset roomA_die2;
	public TextAsset roomA_die3;
	public TextAsset roomA_phone;
	public TextAsset roomA_phone_cop;
	public TextAsset roomA_qrscode;
	public TextAsset roomA_cops;
	public TextAsset room_eddie;
		
	public TextAsset roomB;
		
	public TextAsset roomC;
		
	public TextAsset roomD;
	public TextAsset roomD1;
	public TextAsset roomD2;
	public TextAsset roomD3;
	public TextAsset roomD4;
	public TextAsset roomD5;
	public TextAsset roof_die;
		
	public TextAsset roomE;
	public TextAsset roomE1;
	public TextAsset roomE1B;
	public TextAsset roomE2;
	public TextAsset roomE3;
	public TextAsset roomE4;
	public TextAsset roomE4_phone_cop;
	public TextAsset roomE5;
	public TextAsset roomE6;
	public TextAsset roomE7;
	public TextAsset roomE8;
	public TextAsset roomE9;
	public TextAsset roomTube;
	public TextAsset roomPhone_101;
	public TextAsset roomPhone_TecNoir;
	public TextAsset roomPhone_Cabrera;
	public TextAsset roomPhone_Johann;
	
	public TextAsset roomF;
	public TextAsset roomF1;
	public TextAsset roomF2;
	public TextAsset roomF3;
	public TextAsset roomF4;
	public TextAsset roomF5;

	public TextAsset roomLime;
	public TextAsset roomLime1;
	public TextAsset roomLime2;
	public TextAsset roomLime3;
	public TextAsset roomLime4;
	public TextAsset roomLime5;
	public TextAsset roomLime6;
	public TextAsset roomLime7;
	public TextAsset roomLime8;
	public TextAsset roomLime9;
	public TextAsset roomLime10;
	public TextAsset roomLime11;
	public TextAsset roomLime12;
	public TextAsset roomLime13;

	public TextAsset LimeDead1;

	public TextAsset roomSubway1;

	public TextAsset roomSubway2;

	public TextAsset roomSubway3;
	public TextAsset roomSubway3B;
	public TextAsset roomSubway3C;

	public TextAsset roomSubway4;

	public TextAsset roomSubway5;

	public TextAsset roomSubway6;

	public TextAsset roomEbisu1;
	public TextAsset roomEbisu1B;

	public TextAsset roomEbisu2;

	public TextAsset roomEbisu3;

	public TextAsset roomEbisu4;

	public TextAsset roomCapsule1;
	public TextAsset roomCapsuleSarah;
	
	public TextAsset roomCapsuleDog;

	public TextAsset roomCapsuleLift;

	public TextAsset roomCapsuleLandingPad;

	public TextAsset roomTaxi;

	public TextAsset roomNeoSushi1;
	public TextAsset roomNeoSushi2;
	public TextAsset roomNeoSushi2B;
	public TextAsset roomNeoSushi3;
	public TextAsset roomNeoSushi4;
	public TextAsset roomNeoSushi5;
	public TextAsset roomNeoSushi6;
	public TextAsset roomNeoSushi7;
	public TextAsset roomNeoSushi7B;
	public TextAsset roomNeoSushi8;
	public TextAsset roomNeoSushi9;
	public TextAsset roomNeoSushi10;

	/// <summary>
	/// Death, hack and pyramid texts are TextAsset fields like the room texts.
	/// </summary>
	public TextAsset roachesDead;
	public TextAsset roachesDead2;
	public TextAsset gutterDead;
	public TextAsset sentryDie;
	public TextAsset roomHack1;
	public TextAsset roomHack2;

	
	public TextAsset Pyramid;
	
	/// <summary>
	/// The Tower texts run from 1 to 16, plus a separate roomTower7a.
	/// </summary>
	public TextAsset roomTower1;
	public TextAsset roomTower2;
	public TextAsset roomTower3;
	public TextAsset roomTower4;
	public TextAsset roomTower5;
	public TextAsset roomTower6;
	public TextAsset roomTower7;
	public TextAsset roomTower7a;
	public TextAsset roomTower8;
	public TextAsset roomTower9;
	public TextAsset roomTower10;
	public TextAsset roomTower11;
	public TextAsset roomTower12;
	public TextAsset roomTower13;
	public TextAsset roomTower14;
	public TextAsset roomTower15;
	public TextAsset roomTower16;


}
