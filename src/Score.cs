/*
 * Keeps the state for a home menu and for several on-screen digit counters, and eases a platform's
 * rotation. Awake adds the audio sources at runtime, OnEnable poses the cage's "fall" animation
 * from a saved flag, and Start loads saved values and puts the intro objects at their anchors.
 * Each LateUpdate copies five power-up counts to a powerGrabber, turns every counter's digits into
 * texture offsets, and eases the platform toward one of four angles. check reads the selection
 * flags and the ownership keys in PlayerPrefs to decide whether the play button or one of three
 * buy buttons is shown.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class score:MonoBehaviour{
/// <summary>
/// Start makes this the parent of introSardar at its local origin; salluPos, monkeyPos and bossPos
/// are paired with their intro objects the same way.
/// </summary>
public GameObject sardarPos;
/// <summary>
/// Its "fall" animation is posed at 0 or 1 second by OnEnable and played through by cageoff.
/// </summary>
public GameObject cage;
public GameObject introSardar;
public GameObject salluPos;
public GameObject introSallu;
public GameObject monkeyPos;
public GameObject introMonkey;
public GameObject bossPos;
public GameObject introBoss;
/// <summary>
/// Start sets this camera's field of view to 35.
/// </summary>
public GameObject cam;
/// <summary>
/// LateUpdate turns this around its local y axis toward the angle that stable picks.
/// </summary>
public GameObject platform;
public GameObject platformM;
//back to original width and hgt
public float dis=720;
public float down=166;

public Animator anim;
public Animator Salanim;
public Animator Bosanim;
public Animator Monanim;
public fruitcollection scorer;
public scooterScr scorerD;
public Texture2D digits;
public Texture2D digits_01;
public Texture2D buy;
public Texture2D number;
public Texture2D number1;
public Texture2D number5;
public Texture2D number2;
public Texture2D number3;
public Texture2D number4;

//D- duringplay, M-magnet, F-final Score
public Texture2D oneth;
public Texture2D fivth;
public Texture2D tenth;
public Texture2D fifth;
public Texture2D tweth;
public Texture2D twtth;

/// <summary>
/// Start loads this from the "Gemsscore" key, and saveScore writes it back under the same key.
/// </summary>
public int GemsscoreTemp; 
public bool pomenu;

public GUITexture powerMenu;

/// <summary>
/// Every LateUpdate copies these five counts onto the powerGrabber, so a count changed only on that
/// object is overwritten in the next frame.
/// </summary>
public int magcountV;
public int supcountV;
public int mulcountV;
public int savecountV;
public int rocketcountV;

//the score keeper
public int scoreOnes=0;
public int scoreTens=0;
public int scorehundreds=0;
public int scorethousands=0;
public int scoretenth=0;
public int scorelakh=0;
//
public float time=0;							

public UIControler uiControl;
public GUIStyle buttonStyle=new GUIStyle();

/// <summary>
/// Filled each frame by Conversion from the matching digit field.
/// </summary>
public float numberOnes;
public float numberTens;
public float numberhundreds;
public float numberthousands;
public float numbertenths;
public float numberlakhs;

public GUITexture retry;
public GUITexture home;
public GUITexture powerButton;



//the texture positons for the score counter
public int ones;
public int tens;
public int xpos;
//end

public GameObject target;

public bool afterwindows;
public float finalto;


public GUISkin skin;

public GUITexture gemsscore;

float originalWidth = 720;
float originalHeight=1200;
Vector3 scale;
// After play score starts

public int scoreOnesD=0;
public int scoreTensD=0;
public int scorehundredsD=0;
public int scorethousandsD=0;
public int scoretenthD=0;
public int scorelakhD=0;

public float numberOnesD;
public float numberTensD;
public float numberhundredsD;
public float numberthousandsD;
public float numbertenthsD;
public float numberlakhsD;

//the texture positons for the score counter
public int onesD;
public int tensD;
public int xposD;
//end
public bool black;//for blackfade
public GUITexture blackScreen;
//During play Gems score starts

public int scoreOnesDG=0;
public int scoreTensDG=0;
public int scorehundredsDG=0;
public int scorethousandsDG=0;
public int scoretenthDG=0;
public int scorelakhDG=0;

public float numberOnesDG;
public float numberTensDG;
public float numberhundredsDG;
public float numberthousandsDG;
public float numbertenthsDG;
public float numberlakhsDG;

//the texture positons for the score counter
public int onesDG;
public int tensDG;
public int xposDG;
//after game score starts
public int scoreOnesM=0;
public int scoreTensM=0;
public int scorehundredsM=0;
public int scorethousandsM=0;

public float numberOnesM;
public float numberTensM;
public float numberhundredsM;
public float numberthousandsM;

//the texture positons for the score counter
public int onesM;
public int tensM;
public int xposM;



//Image one

public int scoreOnesF=0;
public int scoreTensF=0;
public int scorehundredsF=0;
public int scorethousandsF=0;
public int scoretenthF=0;
public int scorelakhF=0;
public int scorecroreF=0;


public float numberOnesF;
public float numberTensF;
public float numberhundredsF;
public float numberthousandsF;
public float numbertenthsF;
public float numberlakhsF;
public float numbercroresF;

//the texture positons for the score counter
public int onesF;
public int tensF;
public int xposF;

/// <summary>
/// Start loads the int stored under "HighScore" into this float.
/// </summary>
public float scoreFinal;


public bool pobutt;
public bool facebutt;
public bool multiboo;
public int multi=1;


public bool start;

public fruitcollection jg;

public float menudis=1;
public float menudish=-1;
public float menuDown=-1;

public bool homemenu=true;
/// <summary>
/// check tests these flags in the order sallu, boss, monkey, sardar, so if several are true the
/// first one in that order decides. Start sets sardarselect.
/// </summary>
public bool salluselect;
public bool sardarselect;
public bool bossselect;
public bool monkeyselect;


public bool buymenu;


public GUISkin gSkin;
	
public TextAsset introTextAsset;
public TextAsset babaTextAsset;
public TextAsset karoliTextAsset;
public TextAsset loremTextAsset;
public TextAsset rolandTextAsset;
private string introText;
private string babaText;
private string karoliText;
private string loremText;
private string rolandText;
private string windowText;

public Texture2D iconVector;
public Texture2D startBG;
public Texture2D charlemagne;
public Texture2D map;
	public Texture2D page;
	public Texture2D iconAudio;
public Texture2D iconAudioNo;
public Texture2D iconMusic;
public Texture2D iconMusicNo;
public Texture2D iconResetHS;
public Texture2D iconResetHSDone;
public Texture2D iconResetHSWarn;
public Texture2D iconResetHSDoneWarn;
public Texture2D iconThrustNormal;
public Texture2D iconThrustReversed;
public Texture2D iconTurnNormal;
public Texture2D iconTurnReversed;
public Texture2D iconInfo;
public Texture2D iconInfoNo;

public float marginSpringiness;
public float touchSpeed;
public float coastSpeed;
public float scrollMargin;
/// <summary>
/// Start sets this to scrollMaxButtons, the same value it gives scrollMax.
/// </summary>
public float scrollVector;
private float scrollMin;
private float scrollMax;
private float resistance;
private float marginPressure;
private float deltaY;
private float startTime;
private bool hazSkrollin;
private bool izSkrollin;
private float scrollMaxButtons;
public float scrollMinBaba;
public float scrollMinKaroli;
public float scrollMinLorem;
public float scrollMinRoland;
public float scrollMinButtons;

public float windowPad;
public Rect babaWindowRect;
public Rect karoliWindowRect;
public Rect loremWindowRect;
public Rect rolandWindowRect;
public Rect buttonsWindowRect;
private Rect createdWindow;
private Rect windowRect;
private string windowStyle;
private bool audioOff;
private bool musicOff;
private bool thrustReversed;
private bool turnReversed;
private bool resetHSCheck;
private bool hasResetHS;
private bool hideInfo;

/// <summary>
/// Set to Buttons in Awake and again in Start.
/// </summary>
private StartMenuLevel menuLevel;

public bool gameStart;
public bool retryB;

public pool_Hill poolH;
public pool_Vehicles poolV;
public pool_Hill_Down poolHD;
public pool_A poolA;
public pool_Mango poolM;
public pool_Orange poolO;
public pool_Apple poolAp;
public pool_F poolF;
public pool_Magnet poolMag;

public GameObject scoot;
public GameObject first;
public GameObject firstT;
public GameObject sardarshadow;
public GameObject scooacc;


//new:start program
public bool begin=true;
public GUITexture upgrade;
public GUITexture play;
public GUITexture homeScreen;

public RaycastHit hit;
public Vector3 startPos;
public Vector3 startPosB;
public int ran;
public int Sran;

public bool swiped;
public bool homeB;

public float velo;
public Texture2D poster;

public bool scortoupgrade;
public GameObject handle;
public GameObject shandle;
public GameObject rajhandle;
public GameObject monHandle;
	public GameObject lassi;
	public GameObject Slassi;
	/// <summary>
	/// check sets this to true when the selected entry can be played and to false when its
	/// ownership key is 0.
	/// </summary>
	bool PlayOn=true;

public GameObject sallubuyM;
public GameObject bossbuyM;
public GameObject monkeybuyM;

public float startlocalangle;

/// <summary>
/// LateUpdate eases the platform only while this is below 1 and adds Time.deltaTime each frame, so
/// one ease lasts about a second. Setting it back below 1 starts a new ease.
/// </summary>
public float smooStep=0.1f;


public Touch touch;
public float swipeDirectionx;
public float swipeDirectionxB;
/// <summary>
/// Picks the platform's target angle: 0 gives 36, 1 gives 72, 2 gives 108, 3 gives 144. Any other
/// value leaves the rotation alone while smooStep still counts up.
/// </summary>
public int stable=0;

public GameObject hide;
public GUITexture doyou;
public GUITexture doquit;
public GUITexture yes;
public GUITexture no;
public GUITexture yesquit;
public GUITexture noquit;
public bool doyoumenu;
public bool doyouquit;

public Texture2D buyitems;
public bool settingon;

public GUITexture settings;
public GUITexture audioon;
public GUITexture info;
public GUITexture audiooff;
public GUITexture inf;


public GUITexture gems;

public float hometime=3;

public float dish;
public GUIStyle buttonstext;
float plus=120;

//for alignment in resolutions
public Transform left;
public Transform right;
public GUITexture round;



public GameObject off;

//for plays
public bool homescreenplayed=true;
/// <summary>
/// These flags record which clip, "home" or "homeReverse", was played last on each button, so a
/// clip is started only when the state changes.
/// </summary>
public bool upgradeplayed=true;
public bool faceplayed=true;
public bool homeplayed=true;
public bool settingsplayed=true;
public bool blackscreenplayed;
public bool playplayed= true;
public GUITexture buysallu;
public GUITexture buyrajni;
public GUITexture buymonkey;
/// <summary>
/// True while the matching buy button has played "home" and is showing; check flips them as it
/// plays each clip.
/// </summary>
public bool buys;
public bool buyr;
public bool buym;
bool doyouscore;

public GUITexture pauseB;
public GUITexture playB;
public GUITexture pauseHome;
public GUITexture reload;
public scooterScr scootScr;
public bool retryplayed;

public SoundController sC;

public GUITexture blakfade;

public GameObject lit;

public GUITexture tutorialOn;
public GUITexture tutorialOff;
	public GUITexture thumb;

public GUITexture tutorial;
public GUITexture tutorial1;
public GUITexture tutorial2;
public GUITexture tutorial3;
public GUITexture tutorial4;

/// <summary>
/// Number of seconds stabilizeplatform waits before it starts boss.
/// </summary>
public float stoptime=0;

public GUITexture facefriend;
public GUITexture logout;

public bool gemscoreplayed=true; 
//sound
public AudioClip[] salman;
/// <summary>
/// Awake replaces these with new AudioSource components on this GameObject, so values set in the
/// inspector do not last.
/// </summary>
public AudioSource salaudio;
public AudioSource saraudio;


public AudioClip[] sardar;

public AudioClip[] rajni;
public AudioSource rajaudio;

public AudioClip[] monkey;
public AudioSource monaudio;


/// <summary>
/// Awake gives this clip to fallaudioSource, and cageoff plays it with the cage animation.
/// </summary>
public AudioClip fallaudio;
public AudioSource fallaudioSource;
//sound completes


public AdMobPlugin admob;
public GameObject face;
public AnimationState stateM;

public GameObject salluM;
public GameObject bossM;
public GameObject sardarM;
public GameObject monkeyM;
public int playing;
public float hittime;

public void Awake () 
{
	menuLevel = StartMenuLevel.Buttons;
	deltaY=0;
	hazSkrollin=false;
	salaudio = gameObject.AddComponent (typeof(AudioSource)) as AudioSource;
	saraudio= gameObject.AddComponent (typeof(AudioSource)) as AudioSource;
	rajaudio = gameObject.AddComponent (typeof(AudioSource)) as AudioSource;
	monaudio = gameObject.AddComponent (typeof(AudioSource)) as AudioSource;
	fallaudioSource = gameObject.AddComponent (typeof(AudioSource)) as AudioSource;
	fallaudioSource.clip=fallaudio;
}
/// <summary>
/// Poses the cage, marks the home menu as current in PlayerPrefs, moves left to x = -50, and sets
/// black each time the component is enabled.
/// </summary>
public void OnEnable()
{
	if(PlayerPrefs.GetInt("monkey") ==1){

	// Enabling the state at full weight and then calling Sample applies the pose at the given time
	// once. Disabling it afterward stops the clip from running on. The two branches differ only in
	// that time: 1 second when "monkey" is 1, otherwise 0.
	stateM = cage.animation["fall"];
	stateM.enabled =true;
	stateM.weight=1;
	stateM.normalizedTime=0;
	stateM.time=1;
	cage.animation.Sample();
	stateM.enabled=false;
		introMonkey.SetActive(true);
}
else{
		stateM = cage.animation["fall"];
		stateM.enabled =true;
		stateM.weight=1;
		stateM.normalizedTime=0;
		stateM.time=0;
		cage.animation.Sample();
		stateM.enabled=false;
		introMonkey.SetActive(true);
	}
	PlayerPrefs.SetString("currentmenu","home");
	// Only x changes; y and z of the local position are kept.
	int x =-50;
	Vector3 newpos = left.localPosition;
	newpos.x=x;
	left.localPosition = newpos;
	black = true;
}
public void Start () {
	
// PlayerPrefs.GetInt returns 0 for a missing key, so a first run starts with a high score of 0.
scoreFinal =PlayerPrefs.GetInt("HighScore");	


sardarselect = true;
	// Reparenting keeps the world position, so the local position is reset to zero afterward to
	// put each object exactly on its anchor.
	introSardar.transform.parent = sardarPos.transform;
	introSardar.transform.localPosition = new Vector3(0,0,0);
	introSallu.transform.parent = salluPos.transform;
	introSallu.transform.localPosition = new Vector3(0,0,0);
	introMonkey.transform.parent = monkeyPos.transform;
	introMonkey.transform.localPosition = new Vector3(0,0,0);
	settings.gameObject.active =true;
	introBoss.transform.parent = bossPos.transform;
	introBoss.transform.localPosition = new Vector3(0,0,0);
	cam.camera.fieldOfView = 35; 
	
				// Changes the shared style in the skin asset, so every GUI call that uses "Title"
				// is affected.
				gSkin.GetStyle("Title").fontSize=18;
		gSkin.GetStyle("Title").wordWrap=true;
	
	
	
	GemsscoreTemp = PlayerPrefs.GetInt("Gemsscore");
// Fetched from this same GameObject, which replaces any reference set in the inspector.
uiControl = (UIControler)this.gameObject.GetComponent(typeof(UIControler));
	
	menuLevel = StartMenuLevel.Buttons;
	hazSkrollin = true;
	scrollMax = scrollMaxButtons;
	scrollVector = scrollMaxButtons;
	scrollMin = scrollMinButtons;
	windowRect = buttonsWindowRect;
	// The On toggle shows only when the stored value is exactly 1; a missing key reads as 0 and
	// shows Off.
	if(PlayerPrefs.GetInt("tutorial")==1){
			tutorialOn.gameObject.active=true;
			tutorialOff.gameObject.active=false;
			}
		else{
			tutorialOn.gameObject.active=false;
			tutorialOff.gameObject.active=true;
		
		}
}

public void LateUpdate () {
	//power grabber references being asssigned back for the use of in-game
powerGrabber contrx = (powerGrabber)GameObject.Find("fruitBenefits").GetComponent(typeof(powerGrabber));
contrx.magcount=magcountV;
contrx.supcount=supcountV;
contrx.mulcount=mulcountV;
contrx.savecount=savecountV;
contrx.rocketcount=rocketcountV;
	
	Conversion ();
	
	ConversionD ();
	ConversionM ();
	ConversionF ();
	ConversionDG ();
	
	
	// The start of Mathf.SmoothStep is the current angle, read again each frame, and its t is
	// smooStep*2, clamped to 1. The angle therefore reaches the target once smooStep hits 0.5.
	// Example: stable 1, angle 36, smooStep 0.1 gives t = 0.2 and a new angle of about 39.74. The
	// target angles stay below 180, so the 0–360 range of localEulerAngles does not wrap.
	if(smooStep < 1.0f){
		
		if(stable==1){
			float t = Mathf.SmoothStep(platform.transform.localEulerAngles.y,72,smooStep*2);
			Vector3 v = platform.transform.localEulerAngles;
			v.y=t;
			platform.transform.localEulerAngles=v;
		}else if(stable==0){
			float t = Mathf.SmoothStep(platform.transform.localEulerAngles.y,36,smooStep*2);
			Vector3 v = platform.transform.localEulerAngles;
			v.y=t;
			platform.transform.localEulerAngles=v;
		}else if(stable==2){
			float t = Mathf.SmoothStep(platform.transform.localEulerAngles.y,108,smooStep*2);
			Vector3 v = platform.transform.localEulerAngles;
			v.y=t;
			platform.transform.localEulerAngles=v;
		}else if(stable==3){
			float t = Mathf.SmoothStep(platform.transform.localEulerAngles.y,144,smooStep*2);
			Vector3 v = platform.transform.localEulerAngles;
			v.y=t;
			platform.transform.localEulerAngles=v;
		}
		smooStep += Time.deltaTime;
	}

}


/// <summary>
/// Waits stoptime seconds and then starts the boss coroutine. It must itself be started with
/// StartCoroutine.
/// </summary>
public IEnumerator stabilizeplatform(){
	yield return new WaitForSeconds(stoptime);
	StartCoroutine(boss());
}
/// <summary>
/// Only the first matching branch runs. A selected entry whose key is 1 is playable: play runs
/// "home" and every shown buy button is reversed. If its key is 0, play is reversed and only that
/// entry's buy button is shown.
/// </summary>
public void check (){
// Ownership counts only at exactly 1 or 0. With sallu selected and a stored value of 2, for
// example, both sallu branches fail and the later branches are tested.
if(salluselect == true && PlayerPrefs.GetInt("sallu") ==1 ){
			PlayOn = true;
			if(playplayed==false){
				play.animation.Play("home");
			
				playplayed =true;
			}
			if(buys==true){
						buysallu.animation.Play("homeReverse"); buys=false;
						}
						if(buyr==true){
						buyrajni.animation.Play("homeReverse"); buyr=false;
						}
						if(buym==true){
						buymonkey.animation.Play("homeReverse"); buym=false;
						}
		}
		else if(salluselect == true && PlayerPrefs.GetInt("sallu")==0){
			PlayOn = false;
			if(	playplayed ==true){
				play.animation.Play("homeReverse");
			
				playplayed = false;
			}
			if(buys==false){
						buysallu.animation.Play("home"); buys=true;
						}
						if(buyr==true){
						buyrajni.animation.Play("homeReverse"); buyr=false;
						}
						if(buym==true){
						buymonkey.animation.Play("homeReverse"); buym=false;
						}
					
		}
	else if(bossselect == true && PlayerPrefs.GetInt("boss")==1){
			PlayOn = true;
				if(playplayed==false){
				play.animation.Play("home");
			
				playplayed =true;
			}
		if(buys==true){
			buysallu.animation.Play("homeReverse"); buys=false;
			}
			if(buyr==true){
			buyrajni.animation.Play("homeReverse"); buyr=false;
			}
			if(buym==true){
			buymonkey.animation.Play("homeReverse"); buym=false;
			}
			}
			else if(bossselect == true && PlayerPrefs.GetInt("boss")==0){
				PlayOn = false;
			if(playplayed ==true){
				play.animation.Play("homeReverse");
			
				playplayed = false;
			}
		if(buyr==false){
			buyrajni.animation.Play("home"); buyr=true;
			}
			if(buys==true){
			buysallu.animation.Play("homeReverse"); buys=false;
			}
			if(buym==true){
			buymonkey.animation.Play("homeReverse"); buym=false;
			}

			}
		else if(monkeyselect == true && PlayerPrefs.GetInt("monkey")==1){
				PlayOn = true;
					if(playplayed==false){
				play.animation.Play("home");
			
				playplayed =true;
			}
			if(buys==true){
						buysallu.animation.Play("homeReverse"); buys=false;
						}
						if(buyr==true){
						buyrajni.animation.Play("homeReverse"); buyr=false;
						}
						if(buym==true){
						buymonkey.animation.Play("homeReverse"); buym=false;
						}
			}
			else if(monkeyselect == true && PlayerPrefs.GetInt("monkey")==0){
		PlayOn = false;
			if(playplayed ==true){
				play.animation.Play("homeReverse");
			
				playplayed = false;
			}
	if(buyr==true){
						buyrajni.animation.Play("homeReverse"); buyr=false;
						}
						if(buys==true){
						buysallu.animation.Play("homeReverse"); buys=false;
						}
						if(buym==false){
						buymonkey.animation.Play("home"); buym=true;
						}

		}
		else if(sardarselect == true){
			PlayOn = true;
				if(playplayed==false){
				play.animation.Play("home");
			
				playplayed =true;
			}
		if(buys==true){
			buysallu.animation.Play("homeReverse"); buys=false;
			}
			if(buyr==true){
			buyrajni.animation.Play("homeReverse"); buyr=false;
			}
			if(buym==true){
			buymonkey.animation.Play("homeReverse"); buym=false;
			}
		}
		else{
			if(buys==true){
			buysallu.animation.Play("homeReverse"); buys=false;
			}
			if(buyr==true){
			buyrajni.animation.Play("homeReverse"); buyr=false;
			}
			if(buym==true){
			buymonkey.animation.Play("homeReverse"); buym=false;
			}
		}
		
}
/// <summary>
/// Plays the cage's "fall" clip and its sound together.
/// </summary>
public void cageoff(){
	cage.animation.Play("fall");
	fallaudioSource.Play();
}


/// <summary>
/// settingon keeps "on" from playing again while the panel is already on; setoff uses it the same
/// way for "off".
/// </summary>
public void seton(){
	if(settingon==false){
		settings.animation.Play("on");settingon=true;
	}
}
public void setoff(){
		if(settingon==true){
		settings.animation.Play("off");settingon=false;
	}
}


public void credits(){
inf.gameObject.active=true;
}
public void creditsoff(){
	// Hides the info object only if it is active.
	if(inf.gameObject.active==true)
	inf.gameObject.active=false;
}

/// <summary>
/// Clears doyouquit half a second after it is started with StartCoroutine.
/// </summary>
public IEnumerator doquitSetfalse(){
	yield return new WaitForSeconds(0.5f);
	doyouquit=false;
}

public void saveScore(){
	PlayerPrefs.SetInt("Gemsscore",GemsscoreTemp);
}

//a digit d stands at d*0.1 on the ten-digit strip
public void Conversion(){
	// For example, digit 7 gives 0.7. Values outside 0–9 give offsets outside 0–0.9.
	numberOnes=scoreOnes*0.1f;
	numberTens=scoreTens*0.1f;
	numberhundreds=scorehundreds*0.1f;
	numberthousands=scorethousands*0.1f;
	numbertenths=scoretenth*0.1f;
	numberlakhs=scorelakh*0.1f;
}
public void ConversionD(){
	numberOnesD=scoreOnesD*0.1f;
	numberTensD=scoreTensD*0.1f;
	numberhundredsD=scorehundredsD*0.1f;
	numberthousandsD=scorethousandsD*0.1f;
	numbertenthsD=scoretenthD*0.1f;
	numberlakhsD=scorelakhD*0.1f;
}
/// <summary>
/// Converts only the four digits this counter has.
/// </summary>
public void ConversionM(){
	numberOnesM=scoreOnesM*0.1f;
	numberTensM=scoreTensM*0.1f;
	numberhundredsM=scorehundredsM*0.1f;
	numberthousandsM=scorethousandsM*0.1f;
}
/// <summary>
/// Also converts the crore digit, for seven in all.
/// </summary>
public void ConversionF(){
	numberOnesF=scoreOnesF*0.1f;
	numberTensF=scoreTensF*0.1f;
	numberhundredsF=scorehundredsF*0.1f;
	numberthousandsF=scorethousandsF*0.1f;
	numbertenthsF=scoretenthF*0.1f;
	numberlakhsF=scorelakhF*0.1f;
	numbercroresF=scorecroreF*0.1f;
}
public void ConversionDG(){
	numberOnesDG=scoreOnesDG*0.1f;
	numberTensDG=scoreTensDG*0.1f;
	numberhundredsDG=scorehundredsDG*0.1f;
	numberthousandsDG=scorethousandsDG*0.1f;
	numbertenthsDG=scoretenthDG*0.1f;
	numberlakhsDG=scorelakhDG*0.1f;
}

//the counter's offset moves one digit's spacing for each digit past two
public void updatex(int sco){ xpos=offset(sco,10); }
public void updatexD(int sco){ xposD=offset(sco,10); }
public void updatexM(int sco){ xposM=offset(sco,10); }
public void updatexDG(int sco){ xposDG=offset(sco,10); }
public void updatexF(int sco){ xposF=offset(sco,15); }
/// <summary>
/// Scores below 100, negative scores included, give 0, and scores of 1,000,000 or more stop at five
/// steps. Example: 12345 is at least 10000, so it gives step*3, which is 30 for updatex and 45 for
/// updatexF.
/// </summary>
int offset(int sco, int step){
	if(sco>=1000000) return step*5;
	else if(sco>=100000) return step*4;
	else if(sco>=10000) return step*3;
	else if(sco>=1000) return step*2;
	else if(sco>=100) return step;
	return 0;
}
}
