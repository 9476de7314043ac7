/*
 * Drives a pooled road vehicle along the track and runs its collision and turn reactions. Each
 * frame Update first runs the collision coroutine, then ApplySteering, which raycasts down from
 * the "TruckGroup" child and picks a motion from the ground object's name or its root's name:
 * orbiting a piece's pivot on curves, or moving forward on straight pieces. Every branch snaps the
 * height to the ray hit plus 0.13. OnEnable resets the per-run state so a pooled instance can be
 * reused. destroy() zeroes that state and deactivates the object one frame later.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class Truck : MonoBehaviour {
	public float comeOutCurve = 1;
	float steer;
	public bool hitanimation = false;
	public float turnRadius;
	public float turnside;
	public double currTime;
	public double prevTime;
	public float time;
	public bool colid=false;
	public GameObject ground;
	public float turnSpeed;
	public float speed = 20;
	public float turnHight;
	public float direction;
	public bool hit = false;
	public RaycastHit wh;
	public int mask=1073741824;
	Vector3 gravity = Vector3.zero;
	public AnimationState state;
	public AnimationState stateL;
	public AnimationState statesupcollide;
	public collision scoocol;
	public float turnwidth = new float();
	public bool veloCal = false;
	public Vector3 down;
	public Transform child;
	public Transform truckcol;
	public collide childscript;
	public bool played = false;
	public string grname;
	public string obname;
	public pool_Magnet poolm;
	public scooterScr scooter;
	public Transform initial;
	public bool middle=false;

	public bool done=false;
	public bool turnL=false;

	public Material matl;
	public float timeSu;
	public bool suphit;
	public bool mid=false;
	public bool destroyed;
	/// <summary>
	/// Needs a scene object named "RoadSpawner" carrying pool_Magnet, since the Find result is
	/// dereferenced directly.
	/// </summary>
	void Start(){
		hit = false;
		down = Vector3.up * (-1);
		float start = Time.time;
		if (wh.collider)
			ground = wh.collider.gameObject;
		child =this.transform.Find("TruckGroup");
		truckcol =this.transform.Find("TruckGroup/TruckCollide");
		childscript = (collide)child.GetComponent(typeof(collide));

		Physics.Raycast(transform.position+Vector3.up*2,down ,out wh ,5,mask);
		poolm = (pool_Magnet)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Magnet));


	}
	void OnEnable(){
		done=false;
		played=false;
		turnSpeed = 4.8701415f;
		speed = 15f;
		hit = false;
		time = 0;
		turnL=false;
		colid = false;
		timeSu=0f;
		suphit=false;
		destroyed=false;
		hitanimation = false;
		child =this.transform.Find("TruckGroup");
		childscript = (collide)child.GetComponent(typeof(collide));
		truckcol =this.transform.Find("TruckGroup/TruckCollide");
		// Enabling the state at time 0, sampling it, then disabling it poses the mesh at the first
		// frame of the turn without playing it, so a reused vehicle does not keep the pose from
		// its last run.
		stateL = child.animation["Bus_turn_left"];
		stateL.enabled = true;
		stateL.weight = 1;
		stateL.normalizedTime = 0;
		stateL.time = 0.0f;	
		child.animation.Sample();
		stateL.enabled = false;
		middle = false;
		mid=false;
		// Same reset for the collider group's "supercollide" animation.
		statesupcollide = truckcol.animation["supercollide"];
		statesupcollide.enabled = true;
		statesupcollide.weight = 1.0F;
		statesupcollide.normalizedTime = 0.0F;
		statesupcollide.time = 0.0f;
		truckcol.animation.Sample();
		statesupcollide.enabled = false;	
		Physics.Raycast(transform.position+Vector3.up*5,down ,out wh ,12,mask);
		currTime=0.2f;
		prevTime=0;
	}
	void Update(){
		
		// A coroutine runs synchronously up to its first yield, and Check_If_Car_Is_Flipped yields
		// only on the super-hit exit path. So most frames it finishes inside this call, before
		// steering runs.
		StartCoroutine ( Check_If_Car_Is_Flipped());

		ApplySteering ();
		
	}
	IEnumerator Check_If_Car_Is_Flipped () {
		// Latches the super hit, so the push-away sequence below keeps going even after
		// pool_Magnet's supPower ends.
		if(hit==true && poolm.supPower==true && suphit==false) suphit=true;
		if (hit == true && poolm.supPower != true && gameObject.name == "Car") {
			if (time<2)
			{
			// Subtracting forward times -direction adds forward*direction*0.05, a forward drift
			// per frame that lasts until 2 seconds of time have built up.
			transform.position -= transform.forward*-direction*0.05f;
			time+=Time.deltaTime;
			}
			// colid makes each collision animation start once per activation; only OnEnable clears
			// it.
			if (colid==false){
				colid=true;
				truckcol.animation.Play ("collide");
	}
		}
		if(suphit==true)
		{
			// Flings the vehicle along its direction for 0.6 s: with speed 15 from OnEnable that
			// is 5 units per frame. It then clears the hit flags, waits a frame and starts
			// destroy.
			if (timeSu<0.6f){
				transform.position +=transform.forward*direction*speed/3f;
				timeSu+=Time.deltaTime;
			}
			else {

				suphit=false;
				hit=false;
				yield return null;
				StartCoroutine(destroy());
			}
			if (colid==false){
				colid=true;
				truckcol.animation.Play ("supercollide");
			}
		}

		// Vehicles not named "Car" stop on a plain hit, with no drift.
		if (hit == true && poolm.supPower != true && gameObject.name!="Car" && (colid==false)) {
			speed = 0;
		
			colid=true;
			truckcol.animation.Play ("collide");
			
		}
		
		else if (scoocol.hit==true && time<4 && hit != true) {
			if (time<4){
			transform.position +=transform.forward*direction*0.05f;
				time+=Time.deltaTime;
			}
			else speed=0;
		}
	}
	/// <summary>
	/// Reactivates every direct child transform.
	/// </summary>
	public void FlipCar(){
		foreach (Transform temp in transform)
		{
			temp.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Runs for 3 seconds of accumulated time, sharing the time counter with the collision drift.
	/// It starts the turn animation once (turnL guard) and pulses matl's red as
	/// 0.18+0.68·sin(time·30) and green as 0.07+0.37·sin(time·30). At a sine peak that gives r 0.86
	/// and g 0.44. Afterwards it sets done and restores the base 0.18/0.07.
	/// </summary>
	public void turnLeft()
	{
		if(time<3)
		{
			if (turnL==false)
			{
				turnL=true;
			child.animation.Play ("Bus_turn_left");
			}

			float val = 0.18f + 0.68f * Mathf.Sin(time*30);
			Color cc = matl.color;
			cc.r = val;
			matl.color = cc;
			val = 0.07f + 0.37f * Mathf.Sin(time*30);
			cc = matl.color;
			cc.g = val;
			matl.color = cc;
			time+=Time.deltaTime;
		}
		else {

			played = false;
			done=true;
			float val = 0.18f;
			Color cc = matl.color;
			cc.r = val;
			matl.color = cc;
			val = 0.07f;
			cc = matl.color;
			cc.g = val;
			matl.color = cc;

		}
	}
	public void ApplySteering() {
		bool vv = true;
		Physics.Raycast(child.position+Vector3.up*4,down,out wh,12,mask);
		// vv is the constant true; the turn sequence runs only after played has been armed and
		// until turnLeft sets done.
		if (played == vv && done == false) {
			turnLeft();
		}
		// With no ground under the vehicle it is despawned. The destroyed flag keeps this from
		// starting again, and it also means the block below only runs when wh.collider is not
		// null.
		if (wh.collider == null&&destroyed==false) {
			StartCoroutine(destroy());
			destroyed=true;
		}
		if (scoocol.hit != vv&&destroyed==false) {
			ground = wh.collider.gameObject;
			grname = ground.name;
			obname=ground.transform.root.name;
			
			// Arms the turn once. This needs mid set, a highway root whose AppleInstantiate has
			// insti false and a coin named "HighWay_Half_Curve", and direction 1.
			if (mid == vv)
				if (obname == "HighWay_Curve_Left" || obname == "HighWay_Curve_Right" || obname == "Highway_Road" || obname == "HighWay_UpDown")
					if (((AppleInstantiate)ground.transform.root.GetComponent(typeof(AppleInstantiate))).insti == false && 
						((AppleInstantiate)ground.transform.root.GetComponent(typeof(AppleInstantiate))).coin.name == "HighWay_Half_Curve" && direction == 1) {
						played = vv;	
						mid = false;
						
					}



			if (grname == "HighWay_Curve" || grname == "HighWay_Curve_L" || grname == "HighWay_Curve_R") {
				// The radius is measured once per curve. veloCal stays set until a straight piece
				// clears it.
				if (!veloCal) {
					turnRadius = (wh.point - wh.collider.transform.position).magnitude;
					veloCal = true;
				}
				// The sign of the cross product's y picks which way to orbit, so the vehicle
				// swings toward the side where the piece's pivot lies. The angle per frame is
				// turnSpeed degrees per second times deltaTime.
				turnside = Mathf.Sign (Vector3.Cross (transform.forward, ground.transform.position - transform.position).y);
				transform.RotateAround (ground.transform.position, Vector3.up, turnSpeed * Time.deltaTime * turnside);
				// Marks a flat curve. The next straight piece only clears this to 0 and keeps
				// speed and turnRadius; leaving a hill curve (-1) resets them to 190 and 20.
				comeOutCurve = 1;
			
				transform.position = new Vector3 (transform.position.x, wh.point.y+0.13f, transform.position.z);
			}
			else if (grname == "Hill_Curve"  || grname == "Hill_Curve_Down") {
				
				if (!veloCal) {
					turnwidth = (wh.point - ground.transform.position).magnitude;
					turnHight =  wh.point.y - ground.transform.position.y;
					// Takes the horizontal radius from the slanted distance and the height
					// difference. For example, distance 50 and height 30 give sqrt(2500-900) = 40.
					turnRadius = Mathf.Sqrt(turnwidth*turnwidth - turnHight*turnHight);
					veloCal = true;
				}

				turnside = Mathf.Sign (Vector3.Cross (transform.forward, ground.transform.position - transform.position).y);
				transform.RotateAround (ground.transform.position, Vector3.up, turnSpeed * Time.deltaTime * turnside);
				
				transform.position = new Vector3 (transform.position.x, wh.point.y+0.13f, transform.position.z);
				comeOutCurve = -1;

			} else if (obname == "Highway_Road_Hill" || obname == "Highway_Road_Hill_Down") {
				// Pitches 5 degrees up or down, with the sign flipped by direction.
				if (obname == "Highway_Road_Hill") {
					transform.localEulerAngles = new Vector3 (-5 * direction, this.transform.localEulerAngles.y, this.transform.localEulerAngles.z);
				}
				else {
					transform.localEulerAngles = new Vector3 (5 * direction, this.transform.localEulerAngles.y, this.transform.localEulerAngles.z);
					
					
				}
				
				veloCal = false;
				
				if (comeOutCurve == 1)
					comeOutCurve = 0;
				else {
					turnRadius = 190;
					speed = 20;
				}
				
				// Moves forward by speed per second, then sets the height from the ray hit so the
				// vehicle follows the slope.
				transform.position = transform.position + transform.forward * speed * Time.deltaTime;
				
				transform.position = new Vector3 (transform.position.x, wh.point.y + 0.13f, transform.position.z);
				
			}
			
			else {
				if (obname == "HighWay_Down_Curve") {
					// Both branches level the pitch to 0 after leaving a hill.
					if (direction == 1)	{
						transform.localEulerAngles = new Vector3(0,this.transform.localEulerAngles.y,this.transform.localEulerAngles.z);
					}
					else {
						transform.localEulerAngles = new Vector3(0,this.transform.localEulerAngles.y,this.transform.localEulerAngles.z);
						
					}
					
				}
				
				veloCal = false;
				if (obname != "HighWay_UpDownTutorial"){
					if (comeOutCurve == 1)
						comeOutCurve = 0;
					else {
						turnRadius = 190;
						speed = 20;
					}
					
					transform.position = transform.position + transform.forward * speed * Time.deltaTime;
					
					transform.position = new Vector3(transform.position.x,wh.point.y+0.13f,transform.position.z);
				}
				
				else{
					// The tutorial piece moves at a fixed speed of 10 and skips the curve-exit
					// bookkeeping.
					speed=10;
					transform.position = transform.position + transform.forward * speed * Time.deltaTime;
					
					transform.position = new Vector3(transform.position.x,wh.point.y+0.13f,transform.position.z);
					
				}
			}
		}
	}
	/// <summary>
	/// Zeroes movement and turn state right away, then deactivates the object on the next frame so
	/// it can return to the pool.
	/// </summary>
	public IEnumerator destroy(){
	mid=false;
	 middle=false;
	 hit = false;
	 turnSpeed = 0;
	 speed = 0;
	 played=false;
	 done=false;
	 currTime=0.2f;
	 prevTime=0;
	 time = 0;
	 timeSu=0;
		
		yield return null;
		gameObject.SetActive(false);
		turnL = false;
		
	}
	
	

	
}
