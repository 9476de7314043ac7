/*
 * Runs the in-game HUD: a rocket button offered in a timed window, pause, play, home and restart
 * buttons, and a one-time "save" revive after game over. The time field counts from enable or
 * restart. The button is shown between 6 and 8 s when a rocket is stored, the game has started and
 * the tutorial is off, and it is removed after 13 s. Touches are checked once per frame, and
 * startrocket moves the run into rocket mode through pool_Magnet, the scooter and the stored
 * counts.
 */
using UnityEngine;
[System.Serializable]
public class UIControler : MonoBehaviour {
	public bool touched;
	public float time=0;
	public bool fade;
	public bool ppbool;
	public Camera cam1;
	public GUITexture pauseB;
	public GUITexture playB;
	public bool pause;
	public GUITexture Rocket;
	public bool onSelected;
	public bool ofSelected;
	public GameObject obX,obN,obC,obNe;
	public bool Throttle;
	public GUITexture Save;
	public scooterScr scoot;
	public bool saveWin;
	public GameObject scooter;
	public GameObject ButtWav;
	public bool StartRocket;
	public pool_Magnet poolm;
	public GameObject cape;
	public GameObject RocketO, ScooterO;
	public GameObject scootpart;
	public bool rockdone;
	public GameObject rocketpart;
	public bool savebool;
	public int savecounttemp;
	public score scor;
	public GameObject group;
	public GUITexture home;
	public GUITexture restart;
	public SoundController sC;
	public AdMobPlugin admob;
	
	

	void Start () {
	poolm = (pool_Magnet)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Magnet));
	obX = GameObject.Find("MenuExit");
	obN = GameObject.Find("MenuNew");
	obC = GameObject.Find("MenuCon");
	obNe = GameObject.Find("MenuNext");
	
	}

	void OnEnable () {
	
	if (PlayerPrefs.GetInt("rocketcount")>0) StartRocket=true;
	
	// GetInt returns 0 for a missing key, so the defaults are written only on first launch.
	// Setting "installed" to 1 keeps them from being written again.
	if (PlayerPrefs.GetInt("installed")==0)
	{
		PlayerPrefs.SetInt("installed",1);
		PlayerPrefs.SetInt("tutorial",1);
		PlayerPrefs.SetInt("magtime",8);
		PlayerPrefs.SetInt("suptime",8);
		PlayerPrefs.SetInt("magcount",0);
		PlayerPrefs.SetInt("supcount",0);
		PlayerPrefs.SetInt("mulcount",0);
		PlayerPrefs.SetInt("savecount",1);
		PlayerPrefs.SetInt("rocketcount",1);
		PlayerPrefs.SetInt("sallu",0);
		PlayerPrefs.SetInt("boss",0);
		PlayerPrefs.SetInt("monkey",0);
		PlayerPrefs.SetInt("Gemsscore",0);
		PlayerPrefs.SetInt("HighScore",0);
		
	}
	}
	/// <summary>
	/// Re-opens the rocket window by resetting the timer, but only while a rocket is stored.
	/// </summary>
	public void checkRocket(){
	
	if (PlayerPrefs.GetInt("rocketcount")>0)
	{
		StartRocket=true;				
		time=0;		 
		rockdone = false;	
		saveWin=false;			
	}
	else StartRocket=false;
	
	
}
	void Update () {
	
	bool vv = true;
	time+=Time.deltaTime;
	
	// Past 13 s rockdone is set, and the Rocket touch branch needs it false, so the button can no
	// longer fire.
	if (time>13f)	
	{
		StartRocket=false;
		Rocket.enabled=false;
		Rocket.gameObject.active=false;
		rockdone = true;
	}
	else if (time>6 && time <8 && StartRocket && (scor.gameStart == vv) && PlayerPrefs.GetInt("tutorial") == 0) {
		Rocket.gameObject.active=true;
		Rocket.enabled = true;
	}
	
	// saveWin makes the save prompt appear once per game over; using Save clears it.
	if (scoot.GameOver==true && saveWin==false) 
	{
		
		Save.gameObject.active=true;
		
		pauseB.gameObject.active=false;
		pause=true;
		Save.enabled=true;
		saveWin=true;
	}
	
	if (pause==false) onSelected = false;
	else if (pause==true) onSelected = true;
	// Only touches in the Began phase act, and the else-if chain lets one touch press at most one
	// button.
	foreach (Touch et in Input.touches)
	{
		
		if (et.phase == TouchPhase.Began) {
			
		
			// Restart resumes the music, hides the banner ad, resets the rocket timer, hides the
			// pause menu and runs the score's retry coroutine.
			if (et.phase == TouchPhase.Began&&restart.HitTest(et.position)&&restart.active==vv)
			{

				sC.click();
				StartCoroutine(sC.bmStart());
				sC.stop=false;
				sC.stopM=true;
				AdMobPlugin.HideBannerView();
				time = 0;
				pause=false;
				StartRocket=false;
				sC.setvolume();	
				Rocket.gameObject.active=false;
				home.enabled=false;
				home.gameObject.active=false;
				restart.enabled=false;
				restart.gameObject.active=false;
				playB.gameObject.active=false;
				StartCoroutine(scor.pauseretry());
			}
			else if (et.phase == TouchPhase.Began&&home.HitTest(et.position)&&home.active==vv)
			{
				sC.click();
				pause=false;
				time = 0;
				StartRocket=false;
				Rocket.gameObject.active=false;
				home.enabled=false;
				home.gameObject.active=false;
				restart.enabled=false;
				restart.gameObject.active=false;
				playB.gameObject.active=false;
				pauseB.gameObject.active=false;
				pause = false;
				onSelected = false;
				rockdone = false;
				poolm.rocketPower=false;
				poolm.supPower=false;
				poolm.rockettime=0;
				poolm.suptime=0;
				StartCoroutine(	poolm.turnoffR());
				scor.black=true;
				StartCoroutine(scor.scoreboard());
				
			}
			else if (et.phase == TouchPhase.Began&&pauseB.HitTest(et.position)&&pauseB.active==vv)
			{
				sC.click();
				AdMobPlugin.ShowBannerView();///Admob shown
				AudioListener.pause = true;
				pauseB.gameObject.active=false;
				sC.rocketpause();
				sC.pauseB();
				new WaitForSeconds(1f);
				playB.gameObject.active=true;
				pause = true;
				// The time scale is nearly 0, so scaled deltaTime barely advances the rocket timer
				// while paused.
				Time.timeScale = 0.00000001f;
				home.gameObject.active = true;
				home.enabled = true;
				restart.gameObject.active =true;
				restart.enabled = true;
				
			}
			else if (et.phase == TouchPhase.Began&&playB.HitTest(et.position)&&playB.active==vv)
				{
				// Audio is resumed unless the camera's CarCamera holds it paused.
				if (((CarCamera)cam1.GetComponent(typeof(CarCamera))).audiopause!=true) AudioListener.pause = false;
				sC.click();
				sC.playB();
				AdMobPlugin.HideBannerView();///Admob HIDE
				sC.backgroundMusicM.volume = 0.5f;
				if(rockdone==true) StartCoroutine(sC.Rocket());
				Time.timeScale =1f;
				playB.gameObject.active=false;
				home.gameObject.active = false;
				restart.gameObject.active =false;
				new WaitForSeconds(1f);
				pauseB.gameObject.active=true;
				pause = false;
			}
			
			else if (et.phase == TouchPhase.Began&&Rocket.HitTest(et.position)&&rockdone==false)
			{
				
				startrocket();
				
			}
			else if (et.phase == TouchPhase.Began&&Save.HitTest(et.position)&&savebool==false&&scoot.GameOver==true&&PlayerPrefs.GetInt("savecount")>0)
			{
				sC.click();
				
				
				sC.playB();
				StartCoroutine(sC.bmStart());
				pauseB.gameObject.active=true;
				savecounttemp = PlayerPrefs.GetInt("savecount");
				scooter.SetActive(true);
				scoot.FlipCar();
				PlayerPrefs.SetInt("savecount",savecounttemp -1);
				Save.enabled = false;
				Save.gameObject.active=false;
				ButtWav.SetActive(false);
				saveWin=false;
				savebool=true;
			}
		}
	}
	
	
	
		
	}
	
	public void capeon(){

		((sardarscript)scoot.sardar.GetComponent(typeof(sardarscript))).kape.gameObject.SetActive(true);



	}
	/// <summary>
	/// Spends one stored rocket. It gives pool_Magnet both rocket and super power with timers
	/// zeroed and a super time of 13, swaps the scooter model and particles for the rocket ones,
	/// raises the scooter's maxSpeed to 360, and plays the group's "rocket" animation.
	/// </summary>
	public void startrocket(){
		sC.click();
		rockdone = true;
		StartCoroutine(sC.Rocket());
		poolm.rocketPower=true;
		poolm.supPower=true;
		poolm.rockettime=0;
		poolm.suptime=0;

		StartRocket=false;
		capeon();
		Rocket.enabled=false;
		Rocket.gameObject.active=false;
		poolm.plrprefsuptime=13;
		RocketO.SetActive(true);
		ScooterO.SetActive(false);
		scootpart.SetActive(false);
		rocketpart.SetActive(true);
		
		scoot.supstart = false;
		scoot.rocket = 1.5f;
		scoot.maxSpeed = 360;
		PlayerPrefs.SetInt("rocketcount",PlayerPrefs.GetInt("rocketcount")-1);
		group.animation.Play("rocket");
	}
}
