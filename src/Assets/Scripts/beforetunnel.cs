/*
 * Manages a road segment that tracks the player (target) each frame, spawns a coin at its "Child"
 * point, and deactivates itself after the player leaves. Start fetches the coin, vehicle and hill
 * pools from "RoadSpawner". OnEnable resets the flags, so a pooled segment can be reused.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class beforetunnel : MonoBehaviour {

	public scooterScr target;
	public Vector3 dist;
	public float dis;
	public bool inst;
	public pool_A pooa;
	public GameObject coinPrefab;
	public float dot;
	public Vector3 disnorm;
	public int rand;
	public GameObject coin;
	public float vehidis;
	public float dotchild;
	public Vector3 childdir;
	public bool insV;
	public pool_Vehicles poovehicles;

	public bool a;

	public pool_Hill_Down pooc;
	public pool_Hill poob;
	public float upcurvetime;
	
	public Vector3 newPosition;
    public Quaternion newRotation;
    public bool tagged;

	public collision hitscript;

	public int g;

	public beforetunnel ()
	{
		inst = true;
		insV = true;
		g = 1;
	}

	public virtual void  Start ()
	{
		pooa = (pool_A)GameObject.Find ("RoadSpawner").GetComponent(typeof(pool_A));
		
		poovehicles = (pool_Vehicles)GameObject.Find ("RoadSpawner").GetComponent(typeof(pool_Vehicles));
		pooc = (pool_Hill_Down)GameObject.Find ("RoadSpawner").GetComponent(typeof(pool_Hill_Down));
		pooc.counthill = 0;
		poob = (pool_Hill)GameObject.Find ("RoadSpawner").GetComponent(typeof(pool_Hill));
		
	}
	
	public virtual void  OnEnable ()
	{
		tagged = false;
		inst = true;
		insV = true;
		upcurvetime = 0;
		a = true;
		g =1;	
		
	}

	
	// Update is called once per frame
	public virtual void  Update ()
	{
		upcurvetime += Time.deltaTime;
		if(insV == true)
			insV = false;		
		dist = target.transform.position - transform.position;
		dis = dist.magnitude;
		// Needs a child named "Child"; transform.Find returns null if it is missing, and reading
		// its position then throws.
		childdir = transform.Find("Child").position - target.transform.position;
		disnorm = Vector3.Normalize(dist);
		dot = Vector3.Dot(disnorm,target.transform.forward);
		dotchild = Vector3.Dot(childdir.normalized, target.transform.forward);

		// Tagged once the player's ground belongs to this segment's hierarchy.
		if(target.ground.transform.root==transform && !tagged){
			tagged = true;
		}
		
		// Spawns at most one coin per activation, only within 130 units, and only while g is 0,
		// which OnEnable resets to 1.
		if(inst==true && dis < 130 && g == 0)
		{	
			InstantiateCoin();
			inst = false;
	    }
	    
    	// Clearing tagged here means the release coroutine starts once per visit, and not while
    	// timeScale is 0.5 or lower.
    	if(tagged==true && target.ground.transform.root != transform && Time.timeScale > 0.5f){
			tagged = false;
			StartCoroutine(Destroy());
		}
		
	}
	
	public virtual IEnumerator  Destroy (){
		yield return new WaitForSeconds(1.5f);
		// If hitscript.hit is set, the segment stays active and tagged stays false, so release
		// waits for the player to land on it again.
		if(!hitscript.hit){
		dist = Vector3.zero;
		dis = 0;
		dot = 1;
		insV = true;
		a = true;
		inst = true;
		upcurvetime=0;
		gameObject.SetActive(false);
		}
		yield break;
	}
	
	public virtual GameObject  InstantiateCoin (){
		// Always reuses slot 14, so the pool needs at least 15 entries, and each call moves the
		// same coin.
		coin = pooa.coinPoola[14];
		coin.SetActive(true);
		newPosition = transform.Find("Child").position;
		newRotation = transform.Find("Child").rotation;	
		coin.transform.position = newPosition;
		coin.transform.rotation = newRotation;
		return coin;
	}

	public virtual void  InstantiateVehicle (){
		GameObject vehicle = null;
		Vector3 vehiclePosition = transform.Find("VehiclePos").position;
		Quaternion vehicleRotation = transform.Find("VehiclePos").rotation;
		// List.Find returns null when no entry passes IsCoinFree, so the null check skips
		// placement.
		vehicle = poovehicles.coinPoolVehicles.Find(poovehicles.IsCoinFree);
		if((vehicle)){
			vehicle.SetActive(true);
			vehicle.transform.position = vehiclePosition;
			vehicle.transform.rotation = vehicleRotation;
		}
	}
}
