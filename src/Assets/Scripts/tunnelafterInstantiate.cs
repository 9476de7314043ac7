/*
 * Runs one pooled tunnel piece while the scooter passes through it. Start looks up the spawner
 * pools and marker children once, and OnEnable resets the per-pass flags each time the piece is
 * reactivated. On the first Update after activation it places one oncoming vehicle. While the
 * scooter's ground belongs to this tunnel, the other tunnel is hidden and a coin is shown at the
 * Child marker. When the scooter leaves, the piece resets and deactivates itself after a short
 * delay.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class tunnelafterInstantiate : MonoBehaviour {
	public scooterScr target;
	
	public Vector3 dist;
	
	public float dis;
	
	public bool inst = true;
	
	public pool_A pooa;
	
	public GameObject coinPrefab;
	
	public float dot;
	
	public Vector3 disnorm;
	
	public int rand;
	
	public GameObject coin;
	
	public float vehidis;
	
	public float dotchild;
	
	public Vector3 childdir;
	
	public bool insV = true;
	
	public pool_Vehicles poovehicles;
	
	public bool a = true;

	public pool_Hill_Down pooc;

	public pool_Hill poob;
	
	public float upcurvetime;
	
	public Vector3 newPosition;
	
	public Quaternion newRotation;
	
	public bool tagged;
	
	public Transform vehiclePos;
	
	public Transform vehiclePos1;
	
	public Transform vehiclePos2;
	
	public Transform child;
	
	public int ran;
	
	public GameObject othertunnel;

    public pool_F poof;
	// Use this for initialization
	public virtual void   Start () {
	
		pooa = (pool_A)GameObject.Find ("RoadSpawner").GetComponent (typeof(pool_A));

		poovehicles = (pool_Vehicles)GameObject.Find ("RoadSpawner").GetComponent (typeof(pool_Vehicles));

		pooc = (pool_Hill_Down)GameObject.Find ("RoadSpawner").GetComponent (typeof(pool_Hill_Down));
		// Start runs once per instance, so this reset happens only on first activation, not each
		// time OnEnable reuses the piece.
		pooc.counthill = 0;
		poob = (pool_Hill)GameObject.Find ("RoadSpawner").GetComponent (typeof(pool_Hill));

		child = transform.Find("Child");
		vehiclePos = transform.Find("vehiclePos");
		vehiclePos1 = transform.Find("vehiclePos1");
		vehiclePos2 = transform.Find("vehiclePos2");
        poof = (pool_F)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_F));
	}
	
	public virtual void   OnEnable () {
	tagged = false;
	inst = true;
	insV = true;
	// Integer Random.Range excludes its maximum, so ran is -1 or 0, matching the two switch cases
	// in InstantiateVehicle.
	ran = Random.Range (-1,1);
	a = true;
	upcurvetime = 0;
	}
	// Update is called once per frame
	public virtual void   Update () {
	
	upcurvetime += Time.deltaTime;
		// insV is true after OnEnable or Destroy, so one vehicle spawns per activation, on the
		// first frame.
		if(insV == true)
		{
		insV = false;
		
		InstantiateVehicle();
        poof.count = 0;
		}
		dist = target.transform.position - transform.position;
		dis = dist.magnitude;
		
		childdir = child.position - target.transform.position;
		
		disnorm = Vector3.Normalize (dist);
		dot = Vector3.Dot(disnorm, target.transform.forward);
		dotchild = Vector3.Dot(childdir.normalized , target.transform.forward);

		// inst limits this to one coin per pass, and it needs the scooter to be on this tunnel and
		// more than 5 units from its origin.
		if(inst == true && dis > 5 && tagged == true)
		{
			
				InstantiateCoin();
				inst = false;
		}
		
		
		if(target.ground.transform.root == transform && tagged == false)
		{
		
		tagged = true;
		
		othertunnel.SetActive(false);
		
		
		}
		// Clearing tagged here makes the coroutine start once per exit, not once every frame.
		if(tagged == true && target.ground.transform.root != transform)
		{
		StartCoroutine(Destroy ());
		tagged = false;
		}
		
	}

	public virtual IEnumerator Destroy () {

		yield return new WaitForSeconds(0.5f);
		dist = Vector3.zero;
		dis = 0;
		dot = 1;
		insV = true;
		a = true;
		inst = true;
		upcurvetime = 0;
		gameObject.SetActive(false);
	}
	
	public virtual void   InstantiateCoin () {
		coin.SetActive(true);
		coin.transform.position = child.position;
		coin.transform.rotation = child.rotation;
	}
	
	public virtual GameObject   InstantiateVehicle () {
		GameObject vehicle=null ;
		// Find returns the first pooled vehicle matching the predicate, or null if none are free,
		// in which case nothing is placed.
		vehicle = poovehicles.coinPoolVehicles.Find ( poovehicles.IsCoinFree);
		if(vehicle!=null)
		{
			vehicle.SetActive (true);
			((Truck)vehicle.GetComponent (typeof(Truck))).direction = -1;
			
			switch(ran){
			case 0:
			vehicle.transform.position = vehiclePos2.position;
			vehicle.transform.rotation = vehiclePos.rotation;
			break;
			case -1:
			vehicle.transform.position = vehiclePos.position;
			vehicle.transform.rotation = vehiclePos.rotation;
			break;
			}
		}
		return vehicle;
	}
}
