/*
 * Road segment that, as the player nears it, takes a "HighWay_Half_Curve" object from the
 * RoadSpawner's pool_A and places it at its Child transform. It then deactivates itself once the
 * player has ridden on and off it. Start caches the spawner pools, OnEnable rearms the flags, and
 * Update handles spawning, which hill side shows, and deactivation. The vehicle methods place a
 * free pooled vehicle at the VehiclePos child.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class upcurveInstantiate : MonoBehaviour {

	public scooterScr		target;
	public Vector3			dist;
	public float			dis;
	public bool				inst = true;
	public pool_A			pooa;
	public GameObject		coinPrefab;
	public float			dot;
	public Vector3			disnorm;
	public int				rand;
	public GameObject		coin;
	public float			vehidis;
	public GameObject		vehi;
	public float			dotchild;
	public Vector3			childdir;
	public bool				insV = true;
	public pool_Vehicles	poovehicles;
	public GameObject		vehiC;
	public GameObject		vehiU;
	public bool				a;
	public pool_Hill_Down	pooc;
	public pool_Hill		poob;
	public float			upcurvetime;
	public Vector3			newPosition;
	public Quaternion		newRotation;
	public Transform		child;
	public Vector3			newVPosition;
	public Quaternion		newVRotation;
	public bool				tagged;
	public GameObject		left;
	public GameObject		right;

	public void Start () {
	
		// Update uses these cached pools every frame, so a scene object named RoadSpawner must
		// carry all four components.
		pooa		= GameObject.Find("RoadSpawner").GetComponent<pool_A>();
		poovehicles = GameObject.Find("RoadSpawner").GetComponent<pool_Vehicles>();
		pooc		= GameObject.Find("RoadSpawner").GetComponent<pool_Hill_Down>();
			pooc.counthill = 0;
		poob		= GameObject.Find("RoadSpawner").GetComponent<pool_Hill>();
		child 		= transform.Find("Child");
		left 		= transform.Find ("Left_Hill").gameObject;
		right 		= transform.Find ("Right_Hill").gameObject;
		
		
	}

	public void OnEnable() { 

		tagged = false;
		inst 		= true;
		insV 		= true;
		a			= true;
			
	}

	public void Update () {
		
		
		 
		// Always true; the flag checks below compare against it.
		bool inst1 = true;
		
		upcurvetime += Time.deltaTime;
			
		dist 		= target.transform.position - transform.position;
		dis 		= dist.magnitude;						// for distance to the player
		childdir	= transform.Find ("Child").position - target.transform.position;
					
		disnorm		= Vector3.Normalize(dist);				//for dot product
		dot			= Vector3.Dot (disnorm, target.transform.forward);
		dotchild 	= Vector3.Dot (childdir.normalized, target.transform.forward);
					
		// Fires once per activation, when the player is within 100 units and faces the segment.
		// Example: a player at z=0 facing +z and a segment at z=80 give disnorm (0,0,-1) and dot
		// -1, so the curve spawns.
		if(inst == inst1 && dis < 100 && dot < 0)
		{
				InstantiateCoin ();
				pooa.level = pooa.level + 1;
				inst = false;
		}
		
		// Marks the segment once the root of the player's ground object is this segment.
		if(target.ground.transform.root ==transform && !tagged)
			{
			
				tagged = true;
						
			}

		// After the player has been on this segment and moved onto another root, deactivation
		// starts.
		if(tagged == inst1 && target.ground.transform.root != transform)
			{
				
				StartCoroutine(Destroy());
						
			}		
						
		// Right and Left activate 
		
		if(!poob.LorR)
		{
						
			// The pool_Hill LorR flag picks which hill side is visible; false shows the left one.
			left.SetActive(true);
			right.SetActive(false);
		}
		else
		{
			left.SetActive(false);
			right.SetActive(true);
						
		}
						
	}

	/// <summary>
	/// Waits one second before resetting the spawn flags and deactivating, which returns the object
	/// to the pool; OnEnable clears tagged when it is reused.
	/// </summary>
	public IEnumerator Destroy ()
	
	{
		
		yield return new WaitForSeconds(1);
		dist 		= Vector3.zero;
		dis 		= 0;
		dot			= 1;
		insV 		= true;
		a			= true;
		inst 		= true;
		upcurvetime = 0;
		gameObject.SetActive(false);
		
	}
		
		
	public GameObject InstantiateCoin()
	{	
	
		//Coins
		
		coin = pooa.coinPoola.Find(c => c.name == "HighWay_Half_Curve" && !c.activeInHierarchy);
		
		
		// With no inactive half curve, the first pool entry is taken whatever its name or state,
		// and only its g field is reset.
		if(coin)
		{
		
			coin.SetActive(true);
			
			newPosition = child.position;
			newRotation = child.rotation;
			
			coin.transform.position = newPosition;
			coin.transform.rotation = newRotation;
			
			 
			coin.GetComponent<HalfCurve_Instantiate>().g = 0;
			coin.GetComponent<HalfCurve_Instantiate>().hifor = false;
		}
		
		
		else
		{
			coin = pooa.coinPoola[0];
			coin.SetActive(true);
			
			newPosition = child.position;
			newRotation = child.rotation;
			
			
			coin.GetComponent<HalfCurve_Instantiate>().g = 0;
			
			
			coin.transform.position = newPosition;
			coin.transform.rotation = newRotation;
			
			
			print ("alter");
		
		}
		
		// Both branches set forest on the placed object and set poob.curve to 0.
		coin.GetComponent<HalfCurve_Instantiate>().forest = true;
		poob.curve = 0;
		
		return coin;
	
	}
	
	
	/// <summary>
	/// Takes the first vehicle that the pool's IsCoinFree accepts; if none is free, it returns null
	/// and places nothing. InstantiateVehicleC works the same way.
	/// </summary>
	public GameObject InstantiateVehicle ()
	
	{
		
		newVPosition = transform.Find("VehiclePos").position;

		newVRotation = transform.Find("VehiclePos").rotation;
		
		
		vehi = poovehicles.coinPoolVehicles.Find(poovehicles.IsCoinFree);
		if(vehi)
		{
			vehi.SetActive(true);
			
			vehi.transform.position = newVPosition;
			vehi.transform.rotation = newVRotation;
		}
		
		return vehi;
	}
	
	public GameObject InstantiateVehicleC ()
	
	{
		
		newVPosition = transform.Find("VehiclePos").position;

		newVRotation = transform.Find("VehiclePos").rotation;
		
		
		vehiC = poovehicles.coinPoolVehicles.Find(poovehicles.IsCoinFree);
		if(vehiC)
		{
			vehiC.SetActive(true);
			
			vehiC.transform.position = newVPosition;
			vehiC.transform.rotation = newVRotation;
		}
		
		return vehiC;
	}
	public GameObject InstantiateVehicleU ()
	
	{
		
		newVPosition = transform.Find("VehiclePos").position;

		newVRotation = transform.Find("VehiclePos").rotation;
		
		
		vehiU = poovehicles.coinPoolVehicles.Find(poovehicles.IsCoinFree);
		if(vehiU)
		{
			vehiU.SetActive(true);
			
			vehiU.transform.position = newVPosition;
			Quaternion vehiURotation = vehiU.transform.rotation;
			// Keeps the vehicle's own x and z angles and turns it to face opposite VehiclePos: a
			// VehiclePos yaw of 90 gives 270.
			vehiURotation.eulerAngles = new Vector3(vehiURotation.eulerAngles.x, newVRotation.eulerAngles.y + 180, vehiURotation.eulerAngles.z);
			vehiU.transform.rotation = vehiURotation;
		}
		
		return vehiU;
	}

	


	
}
