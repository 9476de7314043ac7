/*
 * Drives a player scooter along a three-lane road made of named ground pieces. Each frame Update
 * raycasts down to find the piece underneath, applies or winds down a super-power speed boost, and
 * counts a start delay; after 2.2 seconds it runs touch input, forward motion, lane easing, jump
 * height and crash checks in that order. Swipes set a target lane (strap, -1 to 1) and a jump
 * flag: movest eases the dummy's local x toward strap*190, and jum moves its local y. A
 * front-collider hit starts the crash sequence, and FlipCar and StartCar restore the shared state
 * for a respawn or a fresh start.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class scooterScr : MonoBehaviour
{
    /// <summary>
    /// Coin taken from the pool in FlipCar and placed where a "rock" obstacle stood.
    /// </summary>
    public GameObject		coin;
	public float            comeOutCurve = 0;
	/// <summary>
	/// straptime counts seconds since the last lane swipe; strap is the target lane index that
	/// movest multiplies by 190; smoothstrap is the sine-shaped yaw factor during a lane change.
	/// </summary>
	public float            straptime = 2, strap, strapvelo = 500, smoothstrap;
	public GameObject		sardar;
	public Transform		camTarget;
	public GameObject		cam;
	/// <summary>
	/// Hand-off flags between piece types: comeOutStraight marks arrival on an up/down curve from a
	/// straight, and comeOutUp tells the next plain road to rebuild speed from turnSpeed.
	/// </summary>
	public int				comeOutStraight = 1, comeOutUp = 0;
	public collision		colf;
	public GameObject		Fadescreen;
	public GameObject		Fadescreenr;
	public GameObject		explod;
	/// <summary>
	/// Counts crashes; GameOver can only be raised once this is above zero.
	/// </summary>
	public int				falls = 0;
	public bool				GameOver = false;
	public bool				fallen = false;
	public bool				jump = false;
	public bool				fliptruck = false;
	private bool			swiped = false;
	private float			steer;
	/// <summary>
	/// turnRadius is measured when a curve is entered and later turns angular speed back into
	/// linear speed; turnside is the rotation direction (+1 or -1).
	/// </summary>
	public float			turnRadius, turnside, sardarbank;
	public float			time;
	public float			prevtouchtime;
	public GameObject		particle;
	public GameObject		ground;
	public float			turnSpeed;
	public float			speed = 10;
	public int				trans;
	public float			shakevel;
	public float			startTimeS;
	public Vector3			down;
	public Vector2			startPos;
	public bool				couldBeSwipe = false;
	public float			comfortZone = 6;
	/// <summary>
	/// maxSwipeTime bounds how long a finished gesture may last in the TouchPhase.Ended check.
	/// </summary>
	public float			minSwipeDist = 100, maxSwipeTime = 2;
	public float			curvesteer;
	public float[]			pos;
	/// <summary>
	/// True while a jump is rising; jum clears it when the upward impulse runs out, which switches
	/// it to the falling branch.
	/// </summary>
	public bool				jumpc = true;
	public float			timejumpc;
	public GameObject		deadReplacement;
	public float			bankvelo, curve, curvevelo;
	public pool_Hill		upcurve;
	public float			velo;
	public bool				goingup;
	public float			dist;
	public RaycastHit		wh;
	public bool			supstart;
	public pool_A		pooa;
	public float		strapy;
	public CharacterController control;
	protected Vector3 move = Vector3.zero;
	public float jumpSpeed = 5;
	protected Vector3 gravity = Vector3.zero;
	/// <summary>
	/// Seconds a crash must last before GameOver is set.
	/// </summary>
	private float resetTime = 3, resetTimer;
	public string		grname, obname;
	public Vector3 colpos;
	public float		jumpdiff, prevjumptime;
	public pool_F lorr;
	public float dis;
	public float speeda;
	public pool_Magnet poolmag;
	public float slowvelo;
	bool canSteer = true;
	bool canDrive = false;
	public float delaystart = 0;
	public bool veloCal;
	public Transform scoodum;
	public Transform banko;
	public float gravityc;
	public float smoo;
	public Vector3 relativeVelocity = Vector3.zero;
	/// <summary>
	/// Layer mask passed to every ground raycast.
	/// </summary>
	public int mask = 1073741824;
	public bool parttrue;
	public bool idle;
	public float slowdelay;
	public GameObject sardaracc;
	public GameObject salluacc;
	public GameObject bossacc;
    public GameObject  monkeyacc;
    public GameObject scooterCol;
	public ragdoll rag;
	/// <summary>
	/// Super-power multiplier; the idle animation switch in Update only happens while it equals 1.
	/// </summary>
	public float rocket = 1;
	public int maxSpeed = 100;
	public GameObject				sallu;
	public GameObject				sar;
	public GameObject				boss;
    public GameObject monkey;
	public float jumM = 1;
	public GameObject scooanim;
    public AnimationState stateL;
    /// <summary>
    /// Duration in seconds of one lane-change ease in movest.
    /// </summary>
    public float maxstraptime = 0.4f;
    public SoundController Sc;
    public  bool startB;
    public  bool go = false;
	public GUITexture thumb;
	public int Tlorr;
	public GUITexture swipeR;
	public GUITexture swipeL;
	public GUITexture swipeU;
	public GUITexture ready;
	public GUITexture pause;
    public GameObject sardarkape;
    public GameObject sallukape;
	public GameObject rajnikape;
    public GameObject monkeykape;
    public GameObject kape;

    public float relative;
	public float ac = 1.0f;
	public Transform colroot;
	
	

	/// <summary>
	/// Puts the scooter back into its pre-start state every time the object is enabled: lane, jump
	/// and curve flags, start timers and the idle pose.
	/// </summary>
	public void  OnEnable (){
        startB = false;
        strap = 0;
        go = false;
		straptime = 0;
		supstart = false;
		GameOver = false;
		down = Vector3.up * -1;
		scoodum = transform.Find ("Scooter_Dummy");
		delaystart=0;
		slowdelay = 0;
		turnRadius = 0;
		scoodum.localPosition = new Vector3 (scoodum.localPosition.x, 0, scoodum.localPosition.z);
		sardarbank = 0;
		// Samples the idle clip at time 0 and then disables it, so the model takes the clip's
		// first pose without the clip playing.
		stateL =  scooanim.animation ["scooteridle"];
		stateL.enabled = true;
		stateL.weight = 1.0f;
		stateL.normalizedTime = 0.0f;
		stateL.time = 0.0f;
		scooanim.animation.Sample ();
		stateL.enabled = false;
		banko = transform.Find ("Scooter_Dummy/group6/polySurface1");
		time = 0;
		swiped = false;
		parttrue = false;
		comeOutCurve = 0;
		comeOutStraight = 1;
		comeOutUp = 0;
		// Casts from 9 units above the dummy, straight down for up to 45 units, so ground is known
		// before the first Update.
		Physics.Raycast (scoodum.position+Vector3.up*9,down,out wh,45,mask);
		if(wh.collider!=null)
		ground = wh.collider.gameObject;
    }

	/// <summary>
	/// Caches the spawner and front-collider components; Update reads poolmag and colf every frame,
	/// so it relies on these lookups having succeeded.
	/// </summary>
	public void Start (){
		pooa = (pool_A)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_A));
		poolmag = (pool_Magnet)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Magnet));
		banko = transform.Find ("Scooter_Dummy/group6/polySurface1");
		colf = (collision)GameObject.Find("ScooterFrontCollider").GetComponent(typeof(collision));
		lorr = (pool_F)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_F));
	}

	public void Update (){
		Physics.Raycast (scoodum.position+Vector3.up*9,down,out wh,45,mask);
		if (wh.collider != null)
			ground = wh.collider.gameObject;
		else {
			// When nothing is found directly below, probes again 0.7 units further forward along
			// the scooter's heading.
			Physics.Raycast (scoodum.position+Vector3.up*9+transform.forward*0.7f,down,out wh,45,mask);
			ground = wh.collider.gameObject;
		}
		// On the first frame of super power, speeda stores the speed to return to (40 when rocket
		// is above 1, otherwise speed*rocket). Speed jumps to 100*rocket/1.5, about 66.7 for
		// rocket 1. turnSpeed is recomputed as speed/turnRadius in radians per second times
		// 57.29578 to give degrees per second: 66.7 at radius 190 is about 20.1 degrees/s.
		if (poolmag.supPower == true && !supstart) {
			if(rocket>1)
			speeda =40;
			else
			speeda = speed*rocket;
			speed = 100*rocket/1.5f;
			turnSpeed = speed / turnRadius*57.29578f;
			supstart = true;
			slowvelo = 0;
		} else if (supstart == true && poolmag.supPowert == false) {
			if(slowdelay>4)
			{
				supstart = false;	
				slowdelay = 0;	
			}
			else
			{
				speed = Mathf.SmoothDamp(speed,speeda,ref slowvelo,2);
				turnSpeed = speed / turnRadius*57.29578f;
				slowdelay+=Time.deltaTime;
			}
		}
		// One-time start effects once the delay passes 2.1 seconds; parttrue keeps them from
		// replaying.
		if (delaystart > 2.1f) {
			if (parttrue == false) {
				particle.SetActive (true);
				transform.Find ("Scooter_Dummy/group6").animation.Play ("scooterstart");
				parttrue = true;
			}
		}
		// Past 5 seconds without rocket power, the idle clip plays once and go is cleared. That
		// stops delaystart from growing, but it stays above 2.2, so driving continues.
		if(delaystart>5 && idle == false && rocket==1)
		{
			transform.Find ("Scooter_Dummy/group6").animation.Play ("scooteridle");
			idle = true;
            go = false;

		}
        else if(go==true)
		{

            // StartCar runs once per start; startB guards against relaunching it while go stays
            // true.
            if (startB == false)
            {
                StartCoroutine(StartCar());
                startB = true;

            }
            delaystart += Time.deltaTime;
        }
		// The order matters: input sets strap and jump, ApplySteering moves the root, movest moves
		// the dummy sideways, and jum moves it vertically.
		if (delaystart > 2.2f) {
			GetInput ();
			ApplySteering ();
			movest ();
				// A lane swipe resets straptime to 0, so vertical motion pauses for the first 0.06
				// seconds of each lane change.
				if (straptime > 0.06f) {
					jum ();
				}
			// A jump only starts when the front collider reports no hit. With the default
			// jumpSpeed of 5 the impulse is 57.5, which jum uses up at 300 per second, so the rise
			// lasts about 0.19 seconds.
			if(jump==true&&colf.hit==false)
			{
				Sc.jumpsound();
				gravityc = jumpSpeed*11.5f;
				jump = false;
				jumpc=true;
			}
			// Started every driving frame. The body only yields inside the block that fallen
			// guards, so the repeated launches just add time to resetTimer while crashed.
			StartCoroutine (Check_If_Scooter_Is_Flipped ());
		}
	}

	public void FixedUpdate (){}

	/// <summary>
	/// Reads all touches. A gesture is judged while it moves and acts at most once, because swiped
	/// is set after an accepted lane change or jump and cleared again at the next TouchPhase.Began.
	/// </summary>
	public void  GetInput (){
		int i = 0;
		Touch[] touches = Input.touches;
		for (; i < touches.Length; i++) {
			TouchPhase outcomet = touches[i].phase;
			if (outcomet == TouchPhase.Began) {
				startPos = touches[i].position;
				startTimeS = Time.time;
				couldBeSwipe = true;
				swiped = false;
				prevtouchtime = Time.time;
				
			} else if(outcomet == TouchPhase.Moved) {		
				if (!swiped) {
					float swipeY = touches[i].position.y - startPos.y;
					float swipeX = touches[i].position.x - startPos.x;
					// A gesture counts as horizontal unless its vertical part exceeds 1.37 times
					// its horizontal part. For example, x=30 and y=40 gives 30 > 29.2, so it is
					// horizontal.
					if (Mathf.Abs(swipeX) > Mathf.Abs(swipeY/1.37f)) {
						Sc.whip ();
						// On the tutorial piece a lane swipe is accepted only in the direction
						// Tlorr asks for (1 right, 0 left). If the game was paused for the prompt,
						// time is restored, the prompt is hidden and the pause button is shown.
						if (swipeX >5 && obname=="HighWay_UpDownTutorial" && Tlorr==1 && strap==-1) {
							if(Time.timeScale != 1)
							{
								Time.timeScale =1;
								swipeR.active = false;
								pause.gameObject.SetActive(true);
							}
							thumb.active = false;
							strap=0;
							strapy=1;
							straptime=0;
							swiped = true;
						} 
						else if(swipeX >5 && obname=="HighWay_UpDownTutorial" && Tlorr==1 && strap==0) {
							if(Time.timeScale != 1)
							{
								Time.timeScale =1;
								swipeR.active = false;
								pause.gameObject.SetActive(true);
							}
							thumb.active = false;
							strap=1;
							strapy=1;
							straptime=0;
							swiped = true;
						}
						else if(swipeX <-5 && obname=="HighWay_UpDownTutorial" && Tlorr==0 && strap==0) {
							if(Time.timeScale != 1)
							{
								Time.timeScale =1;
								swipeL.active = false;
								pause.gameObject.SetActive(true);
							}
							thumb.active = false;
							strap=-1;
							strapy=-1;
							straptime=0;
							swiped = true;
						}
						else if(swipeX <-5 && obname=="HighWay_UpDownTutorial" && Tlorr==0 && strap==1) {
							if(Time.timeScale != 1)
							{
								Time.timeScale =1;
								swipeL.active = false;
								pause.gameObject.SetActive(true);
							}
							thumb.active = false;
							strap=0;
							strapy=-1;
							straptime=0;
							swiped = true;
						}
						else if (obname=="HighWay_UpDownTutorial") {	}
						else if (swipeX >5 && obname!="HighWay_Half_Curve" && obname!="Forest_UpDown" && obname!="Foreststraightroad" && strap==-1) {
							strap=0;
							strapy=1;
							straptime=0;
							swiped = true;
						} else if(swipeX >5 && obname!="HighWay_Half_Curve" && obname!="Forest_UpDown" && obname!="Foreststraightroad" && strap==0) {
							strap=1;
							strapy=1;
							straptime=0;
							swiped = true;
						}
						else if(swipeX <-5 && obname!="HighWay_Half_Curve"&& obname!="Forest_UpDown" && obname!="Foreststraightroad" && strap==0) {
							strap=-1;
							strapy=-1;
							straptime=0;
							swiped = true;
						}
						else if(swipeX <-5 && obname!="HighWay_Half_Curve"&& obname!="Forest_UpDown"  && obname!="Foreststraightroad" && strap==1) {
							strap=0;
							strapy=-1;
							straptime=0;
							swiped = true;
						}
						else if(obname=="Forest_UpDown"  || obname=="Foreststraightroad") {
							if(lorr.lorr==true)
								dis = 0;
							else
								dis = 180;
									if(swipeX >5 && scoodum.localPosition.x < -150+dis) {
										if(dis == 0)
										strap=0;
										else
										strap=1;
										strapy=1;
										straptime=0;
										swiped = true;
									}
									if(swipeX <-5 && scoodum.localPosition.x > -20+dis) {
										if(dis == 0)
										strap=-1;
										else
										strap=0;
										strapy=-1;
										straptime=0;
										swiped = true;
									}
							}
					} else {
						// The tutorial jump prompt (Tlorr 2) accepts an upward swipe of more than
						// 10 pixels, unpaused in the same way as the lane prompts.
						if (swipeY > 10 && obname=="HighWay_UpDownTutorial" && Tlorr==2) {
							if(Time.timeScale != 1)
							{
								Time.timeScale =1;
								swipeU.active = false;
								pause.gameObject.SetActive(true);
							}
							thumb.active = false;
							banko.localRotation = Quaternion.identity;
							jump=true;
							swiped = true;
							prevjumptime = Time.time;
						}
						else if(obname=="HighWay_UpDownTutorial") {		}
						else if (swipeY>10) {
							jumpdiff = Time.time - prevjumptime;
							if(jumpdiff>0.8f)
							{
								banko.localRotation = Quaternion.identity;
								jump=true;
								swiped = true;
								prevjumptime = Time.time;
							}
						}
					}
					
				}
			} else if (outcomet == TouchPhase.Ended) {
				// perc is the gesture duration in seconds. A quick gesture longer than 50 pixels
				// clears swiped when it ends.
				float perc = (Time.time - startTimeS) ;
				float swipeDist = (touches[i].position - startPos).magnitude;
				if (couldBeSwipe && perc < maxSwipeTime && !(swipeDist <= 50)) {
                        swiped = false;
				}
			}
		}
	}



	/// <summary>
	/// Runs while the front collider reports a hit and the game is not over. fallen makes the crash
	/// sequence happen once per crash, and each call adds a frame's time to resetTimer.
	/// </summary>
	public IEnumerator  Check_If_Scooter_Is_Flipped (){
        if (colf.hit == true && !GameOver)
        {
			Sc.stop=true;
			resetTimer += Time.deltaTime;

			if (!fallen) {
				falls++;
				fallen = true;
				if (!colf.topcollide)
				{
					// Side hit: colf.disnorm decides the side the ragdoll falls to and where the
					// camera ends. The yields spread the camera hand-off and the ragdoll's Die
					// over successive frames.
					relative = colf.disnorm;
				yield return null ;
						rag.rightcollide = relative;
						(cam.GetComponent(typeof(CarCamera)) as CarCamera).finalmove = relative;
				
				yield return null ;
				(cam.GetComponent(typeof(CarCamera)) as CarCamera).move = false;


				yield return null ;

						StartCoroutine(rag.Die());
				}
				else
				{
					// Top hit: the camera swings away from the dummy's side (x >= 0 gives -2,
					// otherwise 2) and the ragdoll is simply hidden.
					if(scoodum.localPosition.x >= 0)
					{
						relative = -2;
					}
					else
					{
						relative = 2;
					}
					(cam.GetComponent(typeof(CarCamera)) as CarCamera).finalmove = relative;
					
					yield return null ;
					(cam.GetComponent(typeof(CarCamera)) as CarCamera).move = false;
					
					rag.gameObject.SetActive(false);


				}
						yield return null ;
						// In both cases a replacement model takes over and the live dummy is
						// hidden.
						StartCoroutine(dummyscoo());
						
						scoodum.gameObject.SetActive (false);
				}
		}

		// Declares game over once a crash has lasted more than resetTime (3) seconds.
		if (resetTimer > resetTime && falls > 0) {
						resetTimer = 0;
						GameOver = true;
				}
	}

	public IEnumerator  dummyscoo (){
		// Places the wrecked replacement 2.7 units behind the ground hit point with the scooter's
		// rotation. One frame passes after activation before its collide clip is played.
		deadReplacement.transform.position = wh.point-transform.forward*2.7f;
		deadReplacement.transform.rotation = transform.localRotation;
			deadReplacement.SetActive (true);
			yield return null;
		deadReplacement.transform.Find ("Scooter_Dummy").animation.Play ("scootercollide");
					}

	/// <summary>
	/// Respawns after a crash by resetting jump and lane state, snapping the dummy to the nearest
	/// lane, granting super power and clearing the obstacle that was hit.
	/// </summary>
	public void  FlipCar (){
		delaystart=0;
		fallen = false;
		explod.SetActive (false);
		strap =0;
        go = true;
		smoothstrap=0;
		// straptime of 1 is past the default maxstraptime of 0.4, so movest does not ease toward
		// strap=0 until the next swipe, and the snapped lane position holds.
		straptime = 1;
		gravityc = 0;
		jump = false;
		jumpc = true;
		
		
		scoodum.localPosition =  new Vector3 (scoodum.localPosition.x,0,scoodum.localPosition.z);
		sardarbank = 0;
		// Snaps to the nearest of lanes -190, 0 and 190. The integer Random.Range adds 0..9 at the
		// side lanes and -10..9 in the middle, so x=120 becomes 190 to 199.
		if (scoodum.localPosition.x >=80)
		{
			scoodum.localPosition = new Vector3(190+Random.Range(0,10),scoodum.localPosition.y,scoodum.localPosition.z);
			}
		else if (scoodum.localPosition.x <= -80)
		{
			scoodum.localPosition = new Vector3(-190+Random.Range(0,10),scoodum.localPosition.y,scoodum.localPosition.z);
		}
		else if (scoodum.localPosition.x > -80 && scoodum.localPosition.x < 80)
		{
			scoodum.localPosition = new Vector3(0+Random.Range(-10,10),scoodum.localPosition.y,scoodum.localPosition.z);
		}
		scoodum.localEulerAngles = new Vector3  (scoodum.localEulerAngles.x,0,scoodum.localEulerAngles.z);
		banko.transform.localEulerAngles = new Vector3 (banko.transform.localEulerAngles.x, banko.transform.localEulerAngles.y, 0);
		// The camera target follows the dummy at 1/1.3 of its offset: x=190 puts it at about
		// 146.2.
		float camX = scoodum.localPosition.x/1.3f;
		this.camTarget.localPosition = new Vector3 (camX, this.camTarget.localPosition.y, this.camTarget.localPosition.z);
		(cam.GetComponent(typeof(CarCamera)) as CarCamera).target = transform.Find ("Scooter_CamTarget");
		(cam.GetComponent(typeof(CarCamera)) as CarCamera).move = false;
		resetTimer = 0;
		sardar.SetActive (true);
				gameObject.SetActive (true);
				colf.hit = false;
				GameOver = false;
		sardar.transform.localRotation = banko.localRotation;

		// Starts super power with a fresh timer, so Update's boost branch runs on the next frame.
		if(poolmag)
		{
		poolmag.supPower = true;
		poolmag.suptime = 0;
		}
		// Relies on kape having been chosen in StartCar.
		capeon ();

        sardaracc.SetActive(false);
        salluacc.SetActive(false);
        bossacc.SetActive(false);
        monkeyacc.SetActive(false);

        scooterCol.SetActive(false);
        // Clears the obstacle that was hit. A "rock" is replaced by a pooled coin at its spot and
        // its own component restores it with its coins hidden; a "forest_rock" runs its own
        // removal coroutine; anything else is deactivated.
        if (colf.hittruck.tag == "rock")
        {
			coin = pooa.coinPoola.Find(pooa.IsCoinHFree);   
			coin.SetActive(true);
			coin.transform.position = colf.hittruck.transform.position;
			coin.transform.rotation = colf.hittruck.transform.rotation;
			(coin.GetComponent(typeof(AppleInstantiate)) as AppleInstantiate).g = 0;
			(colf.hittruck.GetComponent(typeof(HalfCurve_Instantiate)) as HalfCurve_Instantiate).Resur();
			(colf.hittruck.GetComponent(typeof(HalfCurve_Instantiate)) as HalfCurve_Instantiate).coin.SetActive(false);
			(colf.hittruck.GetComponent(typeof(HalfCurve_Instantiate)) as HalfCurve_Instantiate).coin1.SetActive(false);
		}
		else if(colf.hittruck.tag=="forest_rock")
			StartCoroutine((colf.hittruck.GetComponent(typeof(hide)) as hide).destroy());
		else 
			colf.hittruck.SetActive(false);
    			// Reactivates every direct child, including the dummy hidden by the crash
    			// sequence.
    			foreach (Transform child in transform){
							child.gameObject.SetActive (true);
						}
				}

	/// <summary>
	/// Moves the dummy's local y through a jump: a rising phase spends the gravityc impulse, then a
	/// falling phase grows gravityc with ac cubed until the height clamps at 0. The falling branch
	/// keeps running on the ground with the height held at 0.
	/// </summary>
	public void jum (){
		// Under rocket power jumM is 0.7, which scales both rise and fall down.
		if (poolmag.rocketPower != true)
			jumM = 1;
		else
			jumM = 0.7f;
		if (!jumpc) {
			ac += Time.deltaTime * 500;
			gravityc += Time.deltaTime *ac * ac * ac / 9000 * jumM; 
			float height = Mathf.Clamp (scoodum.localPosition.y - gravityc *
				Time.deltaTime * 10, 0.0f, 450.0f);
			scoodum.localPosition = new Vector3 (scoodum.localPosition.x, height, scoodum.localPosition.z);
			// Below 20 units the scooter is levelled; higher up, its nose keeps pitching at 150
			// degrees per second.
			if (scoodum.localPosition.y < 20) {
				banko.localEulerAngles = new Vector3 (0, banko.localEulerAngles.y, banko.localEulerAngles.z);
			} else
				banko.localEulerAngles = 
						new Vector3 (banko.localEulerAngles.x + Time.deltaTime * 150, banko.localEulerAngles.y, banko.localEulerAngles.z);
		} else if (gravityc > 0) {
			ac += Time.deltaTime * 5;
			scoodum.localPosition = new Vector3 (scoodum.localPosition.x, 
				scoodum.localPosition.y + gravityc * Time.deltaTime * 30 * jumM, scoodum.localPosition.z);
			gravityc -= Time.deltaTime * 300;
			if (gravityc > 0.2f)
				banko.localEulerAngles = new Vector3 (-20, banko.localEulerAngles.y, banko.localEulerAngles.z);
			else
				banko.localEulerAngles = 
					new Vector3 (banko.localEulerAngles.x + Time.deltaTime * 150, banko.localEulerAngles.y, banko.localEulerAngles.z);
		} else {
			// Impulse spent: switch to falling and reset acceleration from zero.
			jumpc = false;			
			gravityc = 0;
			ac = 0;
		}


	}

	/// <summary>
	/// Moves the scooter root according to the kind of ground piece under it, picked by collider
	/// name or root name. Curves rotate around the piece's pivot at turnSpeed, and straights move
	/// forward at speed. Leaving a curve turns angular speed back into linear speed.
	/// </summary>
	public void  ApplySteering (){
		grname = wh.collider.gameObject.name;
		obname = ground.transform.root.name;
		colpos = wh.collider.transform.position;
		colroot = wh.collider.transform.root;
		time += Time.deltaTime;
		if (!fallen) {
			// Running distance, accumulated from speed each frame.
			dist += speed * Time.deltaTime;
			if (grname == "HighWay_Curve" || grname=="HighWay_Curve_L" || grname=="HighWay_Curve_R") {	
				scoodum.localEulerAngles = new Vector3(0, scoodum.localEulerAngles.y, scoodum.localEulerAngles.z);
				// On the first frame of a flat curve, the radius is the distance from the hit
				// point to the piece pivot, turnSpeed becomes degrees per second, and the root
				// snaps to the piece root 0.25 above it. veloCal keeps this from repeating until a
				// non-curve piece clears it.
				if (!veloCal) {
						turnRadius = (wh.point - colpos).magnitude;
						veloCal = true;
						turnSpeed = speed / turnRadius*57.29578f;
						curvesteer = steer;
					transform.position = colroot.position+new Vector3(0,0.25f,0);
				}
				turnSpeed += Time.deltaTime/80;
				// The sign of the cross product's y tells on which side the pivot lies, so the
				// rotation bends toward it.
				turnside = Mathf.Sign (Vector3.Cross (transform.forward, colpos - transform.position).y);
				curvesteer = steer;
				transform.RotateAround (colpos, Vector3.up, turnSpeed * Time.deltaTime * turnside);
				comeOutCurve = 1;
			} else if (grname == ("Hill_Curve") || (grname == ("Hill_Curve_Down"))) {
				if (!veloCal) {
						float a = (wh.point - colpos).magnitude;
						float b = wh.point.y - colpos.y;
						// The radius is measured horizontally by removing the height difference:
						// a=200 and b=30 give about 197.7.
						turnRadius = Mathf.Sqrt (a * a - b * b);
						veloCal = true;
					transform.position = colroot.position+new Vector3(0,0.25f,0);
						turnSpeed = speed / turnRadius * 57.29578f;
						turnside = Mathf.Sign (Vector3.Cross (transform.forward, colpos - transform.position).y);
						curvesteer = steer;
						comeOutCurve = 1;
				}
					// Banks the model 10 degrees toward the inside of the hill curve, smoothed
					// over 0.3 seconds.
					banko.transform.localEulerAngles = new Vector3 (banko.transform.localEulerAngles.x,
						banko.transform.localEulerAngles.y,
						Mathf.SmoothDampAngle (banko.transform.localEulerAngles.z, -10 * turnside, ref bankvelo, 0.3f));
				turnSpeed += Time.deltaTime/80;

				transform.RotateAround (colpos, Vector3.up, turnSpeed * Time.deltaTime * turnside);
				comeOutCurve = 1;
				transform.position = new Vector3(transform.position.x,wh.point.y+0.3f,transform.position.z);
			}
			else if(obname == "Highway_Road_Hill" || (obname == "Highway_Road_Hill_Down")) {
				Vector3 dir = colroot.forward;
				veloCal = false;
				transform.localEulerAngles = new Vector3(transform.localEulerAngles.x,colroot.localEulerAngles.y,transform.localEulerAngles.z) ;
				// Coming off a curve, speed is rebuilt from the angular rate: 20 degrees/s at
				// radius 190 gives about 66.3.
				if(comeOutCurve==1)
				{
					speed = (turnSpeed * turnRadius) / 57.29578f;
					comeOutCurve =0;
					transform.position = colroot.position+new Vector3(0,0.25f,0);
				}
				
				banko.transform.localEulerAngles = new Vector3 (banko.transform.localEulerAngles.x,
				                                                banko.transform.localEulerAngles.y,
				                                                Mathf.SmoothDampAngle (banko.transform.localEulerAngles.z, 0, ref bankvelo, 0.3f));
				// If no curve has been met yet, fallback values of radius 190 and speed 80 are
				// used.
				if(turnRadius ==0 )
				{
					turnRadius =190;
					speed = 80;
					
				}
				// Acceleration scales with the last radius: radius 190 adds about 0.68 per second,
				// capped at maxSpeed.
				speed = Mathf.Clamp(speed+(Time.deltaTime / 16000) * turnRadius * 57.29578f,0,maxSpeed);
				// This branch moves the transform directly along the piece's forward direction,
				// not through the CharacterController.
				move = dir * speed;
				transform.position = transform.position + move * Time.deltaTime;
				curvesteer = steer;
				}
			else if (obname == "HighWay_Up_Curve" || (obname == "HighWay_Down_Curve")) {				
				scoodum.localEulerAngles = new Vector3(0, scoodum.localEulerAngles.y, scoodum.localEulerAngles.z);
				veloCal = false;
				transform.localEulerAngles = 
						new Vector3(
							transform.localEulerAngles.x, 
							colroot.localEulerAngles.y,
							transform.localEulerAngles.z);

				banko.localEulerAngles = new Vector3(banko.localEulerAngles.x, banko.localEulerAngles.y, 0);
				// Arriving from a curve rebuilds speed. Arriving from a straight only snaps
				// position and sets comeOutUp, so the next plain road rebuilds speed.
				if (comeOutCurve == 1) {
						banko.transform.localEulerAngles = new Vector3 (banko.transform.localEulerAngles.x,
																		banko.transform.localEulerAngles.y, 0);
						speed = (turnSpeed * turnRadius) / 57.29578f;
						transform.position = colroot.position+new Vector3(0,0.25f,0);
						comeOutCurve = 0;
				} else if (comeOutStraight == 1) {
						transform.position = colroot.position+new Vector3(0,0.25f,0);
						comeOutStraight = 0;
						comeOutUp = 1;
				}
					speed = Mathf.Clamp(speed+(Time.deltaTime / 16000) * turnRadius * 57.29578f,0,maxSpeed);
				move = transform.forward * speed;
				
				// Moves through the CharacterController, then pins the height to 0.3 above the
				// ground hit.
				control.Move (move * Time.deltaTime);
				transform.position = new Vector3 (transform.position.x, 
				                 								wh.point.y + 0.3f, transform.position.z);
				curvesteer = steer;
			}
			else if (obname == ("Foreststraightroad") || obname == ("Forest_UpDown")) {
				// Forest roads accelerate eight times slower than this: about 0.085 per second at
				// radius 190.
				speed = Mathf.Clamp(speed+(Time.deltaTime / 128000) * turnRadius * 57.29578f,0,maxSpeed);
					scoodum.localEulerAngles = new Vector3  (0,scoodum.localEulerAngles.y,scoodum.localEulerAngles.z);
					veloCal = false;
				transform.localEulerAngles = new Vector3  (transform.localEulerAngles.x,colroot.localEulerAngles.y,transform.localEulerAngles.z);
				
				banko.localEulerAngles = new Vector3 (banko.localEulerAngles.x, banko.localEulerAngles.y, 0);
				move = transform.forward * speed;
					control.Move (move * Time.deltaTime);
					transform.position = new Vector3 (transform.position.x, 
					                 								wh.point.y + 0.3f, transform.position.z);
					curvesteer = steer;
				}
				else {
				scoodum.localEulerAngles = new Vector3  (0,scoodum.localEulerAngles.y,scoodum.localEulerAngles.z);
				veloCal = false;
				transform.localEulerAngles = new Vector3  (transform.localEulerAngles.x,colroot.localEulerAngles.y,transform.localEulerAngles.z);
				
				banko.localEulerAngles = new Vector3 (banko.localEulerAngles.x, banko.localEulerAngles.y, 0);
					// The first plain-road frame after a curve or an up/down piece rebuilds speed
					// from the angular rate, clamped to maxSpeed. It also re-arms comeOutStraight
					// for the next up/down piece.
					if (comeOutCurve == 1 || comeOutUp == 1) {
						banko.transform.localEulerAngles = new Vector3 (banko.transform.localEulerAngles.x,banko.transform.localEulerAngles.y, 0);
					speed = Mathf.Clamp ((turnSpeed * turnRadius) / 57.29578f, 0.0f, (float)maxSpeed);
					if(obname!="Foreststraightroad"&&obname!="Forest_UpDown")
						transform.position = colroot.position+new Vector3(0,0.25f,0);
						comeOutCurve = 0;
						comeOutStraight = 1;
						comeOutUp=0;
					} else if (turnRadius == 0 && time<4) {
							speed += Time.deltaTime * 10;
					} else
					speed = Mathf.Clamp(speed+(Time.deltaTime / 32000) * turnRadius * 57.29578f,0,maxSpeed);
				move = transform.forward * speed;
					control.Move (move * Time.deltaTime);
					transform.position = new Vector3 (transform.position.x, 
					                 								wh.point.y + 0.3f, transform.position.z);
					curvesteer = steer;
				}
		}
	}

	/// <summary>
	/// Eases the dummy sideways toward the target lane. While straptime is under maxstraptime, a
	/// sine of 440*straptime degrees (with the default 0.4) yaws the model out and back: it peaks
	/// near 0.2 seconds and is about 0.07 at 0.4.
	/// </summary>
	public void  movest (){
        if (!fallen)
        {
			if (straptime < maxstraptime && grname!="HighWay_Curve_L"&& grname!="HighWay_Curve_R") {
				smoothstrap = Mathf.Sin (440 *
				                         straptime * Mathf.Deg2Rad * 4 / (maxstraptime*10));
				straptime += Time.deltaTime;
					// SmoothStep clamps its fraction, so the last frame, once straptime passes
					// maxstraptime, lands exactly on strap*190.
					scoodum.localPosition = 
							new Vector3(
							Mathf.SmoothStep (scoodum.localPosition.x,
								strap * 190, straptime / maxstraptime), 
							scoodum.localPosition.y, 
							scoodum.localPosition.z);
				// Without rocket power the yaw is up to 45 degrees and the bank copies it. With
				// rocket power only the bank moves, by 55*s - 5 degrees in the swipe direction.
				if(poolmag.rocketPower != true)
				{
					scoodum.localEulerAngles = 
							new Vector3(
							scoodum.localEulerAngles.x, 
							smoothstrap * strapy * 45,
							
							scoodum.localEulerAngles.z);
					banko.transform.localEulerAngles = new Vector3 (banko.transform.localEulerAngles.x, 
					                                                banko.transform.localEulerAngles.y, 
					                                                scoodum.localEulerAngles.y);
					sardarbank = smoothstrap * strapy;
				}
				else
				{
					banko.transform.localEulerAngles = new Vector3 (banko.transform.localEulerAngles.x, 
					                                                banko.transform.localEulerAngles.y, 
					                                                smoothstrap*strapy*55-5*strapy);
					sardarbank = smoothstrap * strapy;
				}
			} else if (grname == ("HighWay_Curve_L") || grname == ("HighWay_Curve_R")) {
				// On L/R highway curves any lane change is ended and the yaw is pulled back to 0.
				straptime = 5;
					banko.transform.localEulerAngles = new Vector3 (banko.transform.localEulerAngles.x, 
					                                                banko.transform.localEulerAngles.y, 0);
				scoodum.localEulerAngles = new Vector3 (scoodum.localEulerAngles.x, 
				                                        Mathf.SmoothDampAngle (scoodum.localEulerAngles.y, 
				                                                               0, ref smoo, 0.01f), 
				                                        scoodum.localEulerAngles.z);
			} else {
					scoodum.localEulerAngles = new Vector3 (scoodum.localEulerAngles.x, 
					                                        Mathf.SmoothDampAngle (scoodum.localEulerAngles.y, 
					                                                               0, ref smoo, 0.01f),
					                                        scoodum.localEulerAngles.z);
					banko.transform.localEulerAngles = new Vector3 (banko.transform.localEulerAngles.x,
					                                        banko.transform.localEulerAngles.y, 
					                                        scoodum.localEulerAngles.y);
			}
			// Keeps the camera target at the dummy's lateral offset divided by 1.3.
			float r = scoodum.localPosition.x / 1.3f;
		this.camTarget.localPosition = new Vector3 (r, this.camTarget.localPosition.y, this.camTarget.localPosition.z);

		}
		

				}

	//Converts from Meters per Second to Miles Per Hour
	public float  Convert_Meters_Per_Second_To_Miles_Per_Hour (float value){
		return value * 2.2369363f;
	}

	//Converts from Miles Per Hour to Meters Per Second
	public float  Convert_Miles_Per_Hour_To_Meters_Per_Second (float value){
		return value * 0.44704f;
		}

	/// <summary>
	/// Mathf.Sign returns 1 for zero, so 0 matches any positive value but not a negative one.
	/// </summary>
	public bool  HaveTheSameSign (float first, float second){
        bool evf = false;
		//If the sign is the same.
		if (Mathf.Sign (first) == Mathf.Sign (second)) 
        {
            evf = true;
        }
        return evf;
	}
	
	/// <summary>
	/// Piecewise linear and continuous at 1: 0 gives 10, 1 gives 1, and 2 gives 0.1.
	/// </summary>
	public float  EvaluateNormPower (float normPower){
		if (normPower >= 1) {
			return 1.9f - (normPower * 0.9f);
		} else {
			return 10 - (normPower * 9);
		}
	}

    public IEnumerator StartCar()
    {
        //resets the car to its original settings, so that the car is working well.
        speed = 10;
        fallen = false;
        camTarget.localPosition = new Vector3(0, -5.261351f, 0);
        (this.cam.GetComponent(typeof(CarCamera)) as CarCamera).target = transform.Find("Scooter_CamTarget");
        (this.cam.GetComponent(typeof(CarCamera)) as CarCamera).move = false;
        this.resetTimer = 0;
        // The "char " preference (with the trailing space) picks the rider model and its cape; any
        // other value falls back to sar and sardarkape.
        if (PlayerPrefs.GetString("char ") == "sallu")
        {
            this.sardar = sallu;
            kape = sallukape;
            

        }
        else if (PlayerPrefs.GetString("char ") == "boss")
        {
			sardar = boss;
			kape = rajnikape;


        }
        else if (PlayerPrefs.GetString("char ") == "monkey")
        {
			sardar = monkey;
            kape = monkeykape;


        }
        else
        {
            this.sardar = sar;
            kape = sardarkape;

        }
        yield return null;
        // The ragdoll is taken from the chosen rider one frame later, and the crash sequence uses
        // it.
        rag = (ragdoll)sardar.GetComponent(typeof(ragdoll));

        sardar.SetActive(true);
		explod.SetActive (false);
        colf.hit = false;
        GameOver = false;
        sardar.transform.localRotation = banko.localRotation;

        banko.transform.localEulerAngles = new Vector3(0, 0, 0);
        scoodum.localEulerAngles = new Vector3(scoodum.localEulerAngles.x, 0, scoodum.localEulerAngles.z);


        sardaracc.SetActive(false);
        salluacc.SetActive(false);
        bossacc.SetActive(false);

        scooterCol.SetActive(false);
		
		smoothstrap=0;
		straptime = 1;
		gravityc = 0;
		jump = false;
		jumpc = true;

		scoodum.localPosition = new Vector3 (scoodum.localPosition.x,0,scoodum.localPosition.z);

        // Reactivates all direct children of the scooter.
        foreach (Transform child in transform)
        {
            child.gameObject.SetActive(true);
        }
    }

	/// <summary>
	/// Shows the cape picked in StartCar; calling it before StartCar has assigned kape leaves
	/// nothing to activate.
	/// </summary>
	public void capeon()
	{
        kape.SetActive(true);
	}
}
