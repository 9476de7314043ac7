/*
 * Starts the first road segment of a run and tracks the scooter against it every frame. Enabling
 * it resets the scooter, the HUD elements and the road pool's level and count. Once go is true, it
 * spawns the next segment at the Child transform. On the tutorial piece it also spawns three
 * trucks and shows the training HUD. The scooter landing on this segment sets tagged, and leaving
 * it afterwards starts Destroy, which deactivates the segment five seconds later unless hitscript
 * reports a hit.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class AppleInstantiateFirst : MonoBehaviour
{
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

	public GameObject vehi;

	public GameObject vehi1;

	public GameObject vehi2;

	public float dotchild;

	public Vector3 childdir;

	public bool insV;

	public pool_Vehicles poovehicles;

	public GameObject vehiC;

	public GameObject vehiU;

	public bool a;

	public pool_Hill_Down pooc;

	public pool_Hill poob;

	public Transform child;

	public Transform vehiclePos;

	public bool tagged;

	public int g;

	public GameObject scoot;

	public GameObject scoodummy;

	public GUITexture score;

	public GUITexture mul;

	public GUITexture gemscount;

	public score scor;

	public GameObject bgmatte;

	public GameObject Box;

	public float time;

	public bool start;

	public collision hitscript;

	public CarCamera cam;

	public bool go;

	public Transform vehiclePos1;

	public Transform vehiclePos2;

	public GameObject suppower;

	public GUITexture training;

	public AppleInstantiateFirst()
	{
		this.inst = true;
		this.insV = true;
	}

	public void Start()
	{
		// All four pools are components on the one RoadSpawner object. The spawn points are child
		// transforms found by name and are null if the segment has no child of that name.
		this.pooa = (pool_A)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_A));
		this.poovehicles = (pool_Vehicles)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Vehicles));
		this.pooc = (pool_Hill_Down)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Hill_Down));
		this.poob = (pool_Hill)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Hill));
		this.child = base.transform.Find("Child");
		this.vehiclePos = base.transform.Find("vehiclePos");
		this.vehiclePos1 = base.transform.Find("vehiclePos1");
		this.vehiclePos2 = base.transform.Find("vehiclePos2");
	}

	public void OnEnable()
	{
		// Undoes whatever a previous run changed so a reused segment starts fresh: spawn flags go
		// back to true, g to 0, pool level to 1 and count to 0, and the scooter is snapped to this
		// segment's ScootPosition.
		this.cam.Maxshake = 5;
		this.go = false;
		this.score.gameObject.active = true;
		this.gemscount.gameObject.active = true;
		this.tagged = false;
		this.inst = true;
		this.insV = true;
		this.a = true;
		this.g = 0;
		this.pooa.level = 1;
		this.pooa.count = 0;
		this.scoot.SetActive(true);
		this.scoot.transform.position = base.transform.Find("ScootPosition").position;
		this.scoot.transform.rotation = base.transform.Find("ScootPosition").rotation;
		this.scoodummy.SetActive(true);
		// A zero local position puts the dummy on its parent's origin.
		this.scoodummy.transform.localPosition = new Vector3(0f, 0f, 0f);
	}

	public void Update()
	{
		// Vehicles and the power-up are spawned only on the tutorial segment, once per enable.
		// insV is cleared after the spawn and is set again only by OnEnable or Destroy.
		if (this.insV == true && base.gameObject.name == "HighWay_UpDownTutorial")
		{
			if (this.go == true && this.insV == true)
			{
				this.InstantiateVehicle();
				this.suppower.SetActive(true);
				this.training.active = true;
				this.insV = false;
			}
		}
		// time counts up to one second. The first frame after that with go true sets start and
		// tells score to begin, and start keeps this from repeating.
		if (this.time < 1f)
		{
			this.time += Time.deltaTime;
		}
		else if (this.time >= 1f && !this.start && this.go == true)
		{
			this.start = true;
			this.scor.gameStart = true;
		}
		// Everything below waits until the scooter reports a ground object.
		if (this.target.ground != null)
		{
			if (this.target.ground.transform.root == base.transform && !this.tagged)
			{
				this.tagged = true;
			}
			// dist points from the segment to the scooter, and dot is the cosine between that
			// direction and the scooter's heading. For example, dot is 1 when the scooter drives
			// straight away from the segment origin and -1 when it drives toward it. These values
			// are not read again in this class.
			this.dist = this.scoot.transform.position - base.transform.position;
			this.dis = this.dist.magnitude;
			this.childdir = this.child.position - this.scoot.transform.position;
			this.disnorm = Vector3.Normalize(this.dist);
			this.dot = Vector3.Dot(this.disnorm, this.scoot.transform.forward);
			this.dotchild = Vector3.Dot(this.childdir.normalized, this.scoot.transform.forward);
			// The next segment is spawned once, on the first grounded frame with go true; clearing
			// inst stops repeats.
			if (this.inst == true && this.g == 0 && this.go == true)
			{
				this.InstantiateCoin();
				this.inst = false;
			}
			if (this.tagged == true && this.target.ground.transform.root != base.transform)
			{
				base.StartCoroutine(this.Destroy());
			}
		}
	}

	public IEnumerator Destroy()
	{
		// After five seconds the segment is reset and deactivated only if hitscript.hit is false.
		// Otherwise it stays active with its state untouched.
		yield return new WaitForSeconds(5);
		if (!this.hitscript.hit)
		{
			this.tagged = false;
			this.dist = Vector3.zero;
			this.dis = 0f;
			// dot goes back to 1 and the spawn flags to true, so the pooled segment is ready for
			// its next enable.
			this.dot = 1f;
			this.inst = true;
			this.insV = true;
			this.a = true;
			base.gameObject.SetActive(false);
		}
		yield break;
	}

	public void InstantiateCoin()
	{
		// Places the next segment at Child's pose. pooa.count rises on every call, including the
		// fallback path.
		this.mul.gameObject.active = true;
		Vector3 position = this.child.position;
		Quaternion rotation = this.child.rotation;
		this.pooa.count++;
		this.a = false;
		// The tutorial segment reuses the object already held in coin and resets its
		// AppleInstantiate state (b, g, insV, tagged) so it acts as freshly spawned. Nothing is
		// placed if coin is null.
		if (base.gameObject.name == "HighWay_UpDownTutorial")
		{
			if (this.coin)
			{
				((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).b = new int[]
				{
					1,
					1
				};
				this.coin.SetActive(true);
				this.coin.transform.position = position;
				this.coin.transform.rotation = rotation;
				((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).g = 0;
				((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).insV = true;
				((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).tagged = false;
			}
		}
		else
		{
			this.coin = null;
			// Takes the first pool entry that IsCoinFree accepts; List.Find returns null when
			// there is none.
			this.coin = this.pooa.coinPoola.Find((GameObject a) => this.pooa.IsCoinFree(a));
			if (this.coin)
			{
				this.coin.SetActive(true);
				this.coin.transform.position = position;
				this.coin.transform.rotation = rotation;
				// A HighWay_Half_Curve piece carries HalfCurve_Instantiate instead of
				// AppleInstantiate, so its state is reset through that component.
				if (this.coin.name != "HighWay_Half_Curve")
				{
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).g = 0;
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).insV = true;
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).tagged = false;
				}
				else
				{
					((HalfCurve_Instantiate)this.coin.GetComponent(typeof(HalfCurve_Instantiate))).g = 0;
					((HalfCurve_Instantiate)this.coin.GetComponent(typeof(HalfCurve_Instantiate))).tagged = false;
				}
			}
			else
			{
				// With no free piece the count restarts at 0 and pool entry 10 is reused without
				// resetting its spawn state. This path needs the list to hold at least 11 entries.
				this.pooa.count = 0;
				this.coin = this.pooa.coinPoola[10];
				this.coin.SetActive(true);
				this.coin.transform.position = position;
				this.coin.transform.rotation = rotation;
			}
		}
	}

	public void InstantiateVehicle()
	{
		// Three separate Find calls each take a free vehicle for one of the three spawn points and
		// give it Truck.direction 1. A spot whose Find returns null gets nothing.
		this.vehi = this.poovehicles.coinPoolVehicles.Find((GameObject a) => this.poovehicles.IsCoinFree(a));
		if (this.vehi)
		{
			this.vehi.SetActive(true);
			this.vehi.transform.position = this.vehiclePos.position;
			this.vehi.transform.rotation = this.vehiclePos.rotation;
			((Truck)this.vehi.GetComponent(typeof(Truck))).direction = 1;
		}
		this.vehi1 = this.poovehicles.coinPoolVehicles.Find((GameObject a) => this.poovehicles.IsCoinFree(a));
		if (this.vehi1)
		{
			this.vehi1.SetActive(true);
			this.vehi1.transform.position = this.vehiclePos1.position;
			this.vehi1.transform.rotation = this.vehiclePos1.rotation;
			((Truck)this.vehi1.GetComponent(typeof(Truck))).direction = 1;
		}
		this.vehi2 = this.poovehicles.coinPoolVehicles.Find((GameObject a) => this.poovehicles.IsCoinFree(a));
		if (this.vehi2)
		{
			this.vehi2.SetActive(true);
			this.vehi2.transform.position = this.vehiclePos2.position;
			this.vehi2.transform.rotation = this.vehiclePos2.rotation;
			((Truck)this.vehi2.GetComponent(typeof(Truck))).direction = 1;
		}
	}
}
