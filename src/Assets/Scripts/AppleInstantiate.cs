/*
 * Keeps a pooled road segment running ahead of the scoot object. Each frame, Update measures the
 * distance and facing between scoot and this segment. When the rules allow, InstantiateCoin pulls
 * the next piece from pool_A and sets it at the "Child" anchor, then hands it this segment's lane
 * arrays and flags. The next segment reads those arrays in InstantiateVehicle to choose lane
 * directions and place pooled trucks, so lane state passes from one segment to the next. Once
 * target has stood on this segment and then left, Destroy switches it off two seconds later unless
 * hitscript reports a hit.
 */
using System;
using System.Collections;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Fields are public so that the segment which spawns this one can write g, tagged, insV and a, b,
/// c directly.
/// </summary>
[Serializable]
public class AppleInstantiate : MonoBehaviour
{
	/// <summary>
	/// The transform root of target.ground shows whether target is on this segment right now.
	/// </summary>
	public scooterScr target;

	/// <summary>
	/// Distance and facing are measured from this object's position and forward vector.
	/// </summary>
	public GameObject scoot;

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

	public GameObject vehi;

	public float dotchild;

	public Vector3 childdir;

	public bool insV;

	public pool_Vehicles poovehicles;

	public GameObject vehi1;

	public bool ab;

	public pool_Hill_Down pooc;

	public pool_Hill poob;

	public float upcurvetime;

	public Transform child;

	public bool tagged;

	/// <summary>
	/// OnEnable sets g to 1, so a segment spawns a successor only after the segment that placed it
	/// has set g to 0.
	/// </summary>
	public int g = 1;

	public collision hitscript;

	/// <summary>
	/// One of -1, 0 or 1, since the upper bound of the integer Random.Range is exclusive. It picks
	/// which two of x, y, z and which spawn points are used.
	/// </summary>
	public int ran;

	/// <summary>
	/// Either 0 or 1. This is the direction given to a lane that does not carry on a direction of 1
	/// from the previous segment.
	/// </summary>
	public int randir;

	public Transform vehiclePos;

	public Transform vehiclePos1;

	public Transform vehiclePos2;

	public bool insti = true;

	/// <summary>
	/// These are replaced with the previous segment's x, y, z arrays, which are the same array
	/// objects and not copies.
	/// </summary>
	public int[] a = new int[2];

	public int[] b = new int[2];

	public int[] c = new int[2];

	/// <summary>
	/// Index 0 marks that this lane is used on this segment. Index 1 holds its direction, 1 or 0.
	/// </summary>
	public int[] x;

	public int[] y;

	public int[] z;

	public Transform posA;

	public Transform posB;

	public virtual void Start()
	{
		pooa = (pool_A)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_A));
		poovehicles = (pool_Vehicles)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Vehicles));
		pooc = (pool_Hill_Down)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Hill_Down));
		poob = (pool_Hill)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Hill));
		child = transform.Find("Child");
		vehiclePos = transform.Find("vehiclePos");
		// Without a Scooter object this lookup is skipped, and ran 0 or 1 use whatever vehiclePos1
		// already holds.
		if (GameObject.Find("Scooter") != null)
		{
			vehiclePos1 = transform.Find("vehiclePos1");
		}
		vehiclePos2 = transform.Find("vehiclePos2");
	}

	/// <summary>
	/// Runs each time the pool reactivates the segment. New arrays are allocated rather than
	/// cleared, so a successor that already holds the old ones as a, b, c is not affected.
	/// </summary>
	public virtual void OnEnable()
	{
		tagged = false;
		dist = Vector3.zero;
		dis = 0f;
		dot = 1f;
		ran = Random.Range(-1, 2);
		randir = Random.Range(0, 2);
		coin = null;
		insti = true;
		inst = true;
		insV = false;
		ab = true;
		upcurvetime = 0f;
		g = 1;
		x = new int[2];
		y = new int[2];
		z = new int[2];
	}

	public virtual void Update()
	{
		bool value = true;
		upcurvetime += Time.deltaTime;
		// Set to true by the previous segment, so the vehicles are spawned once, on the first
		// Update after activation.
		if (insV == value)
		{
			StartCoroutine(InstantiateVehicle());
			insV = false;
		}
		dist = scoot.transform.position - transform.position;
		dis = dist.magnitude;
		childdir = child.position - scoot.transform.position;
		disnorm = Vector3.Normalize(dist);
		dot = Vector3.Dot(disnorm, scoot.transform.forward);
		dotchild = Vector3.Dot(childdir.normalized, scoot.transform.forward);
		// dot is below 0 when the segment is ahead of scoot. Spawning happens when the segment is
		// ahead and within 100 units, or when it is behind at any distance. For example, dis 150
		// with dot -0.9 waits, while dis 80 spawns. A dot of exactly 0 never spawns.
		if (inst == value && g == 0)
		{
			if (dis < 100f && dot < 0f)
			{
				StartCoroutine(InstantiateCoin());
				inst = false;
			}
			else if (dot > 0f)
			{
				StartCoroutine(InstantiateCoin());
				inst = false;
			}
		}
		if (target.ground.transform.root == transform && !tagged)
		{
			tagged = true;
		}
		if (tagged == value && target.ground.transform.root != transform && !(Time.timeScale <= 0.5f))
		{
			StartCoroutine(Destroy());
		}
	}

	public virtual IEnumerator Destroy()
	{
		yield return new WaitForSeconds(2f);
		// If the hit flag is set, the segment stays active.
		if (!hitscript.hit)
		{
			dist = Vector3.zero;
			dis = 0f;
			dot = 1f;
			inst = true;
			insV = false;
			ab = true;
			tagged = false;
			upcurvetime = 0f;
			gameObject.SetActive(false);
		}
	}

	public virtual IEnumerator InstantiateCoin()
	{
		// The successor copies the Child anchor's position and rotation, so it continues from the
		// end of this segment.
		Vector3 newPosition = child.position;
		Quaternion newRotation = child.rotation;
		pooa.count = pooa.count + 1;
		// Each spawn raises the shared count. Below 25 a regular piece is used; once count reaches
		// 25 a beforetunnel piece is used instead.
		if (pooa.count < 25)
		{
			ab = false;
			coin = pooa.coinPoola.Find(pooa.IsCoinFree);
			if (coin != null)
			{
				coin.SetActive(true);
				coin.transform.position = newPosition;
				coin.transform.rotation = newRotation;
				string roadName = coin.name;
				// Highway pieces set poob.curve to -1 for a left curve, 1 for a right curve and 0
				// otherwise.
				if (roadName == "Highway_Road" || roadName == "HighWay_UpDown" || roadName == "Highway_DownUp" || roadName == "TunnelH" || roadName == "HighWay_Curve_Left" || roadName == "HighWay_Curve_Right")
				{
					if (roadName == "HighWay_Curve_Left")
					{
						poob.curve = -1;
					}
					else if (roadName == "HighWay_Curve_Right")
					{
						poob.curve = 1;
					}
					else
					{
						poob.curve = 0;
					}
					// SetActive(true) above has already run the successor's OnEnable, so these
					// writes come after its reset and are kept.
					AppleInstantiate nextRoad = coin.GetComponent<AppleInstantiate>();
					nextRoad.g = 0;
					nextRoad.tagged = false;
					nextRoad.insV = true;
					nextRoad.a = x;
					nextRoad.b = y;
					nextRoad.c = z;
					// When the middle lane of a ran-0 layout has direction 1, the truck is given
					// mid.
					if (ran == 0 && y[1] == 1 && vehi != null)
					{
						vehi.GetComponent<Truck>().mid = true;
					}
				}
				else if (roadName == "HighWay_Half_Curve")
				{
					HalfCurve_Instantiate halfCurve = coin.GetComponent<HalfCurve_Instantiate>();
					halfCurve.g = 0;
					halfCurve.tagged = false;
					// For example, at level 2 with ran 0, y[1] 1 and x[1] 1, vehi is marked played
					// and vehi1 is switched off.
					if (pooa.level > 1)
					{
						if (ran == 0 && y[1] == 1)
						{
							if (vehi != null)
							{
								vehi.GetComponent<Truck>().played = true;
							}
							if (x[1] == 1 && vehi1 != null)
							{
								vehi1.SetActive(false);
							}
							else if (vehi1 != null)
							{
								vehi1.GetComponent<Truck>().played = true;
							}
						}
						else if (ran == 1 && y[1] == 1 && vehi1 != null)
						{
							if (z[1] == 1 || z[1] == -1)
							{
								vehi1.SetActive(false);
							}
							else
							{
								vehi1.GetComponent<Truck>().played = true;
							}
						}
						else if (ran == -1 && x[1] == 1)
						{
							if ((z[1] == 1 || z[1] == -1) && vehi1 != null)
							{
								vehi1.SetActive(false);
							}
						}
					}
					else if (ran == 0 && y[1] == 1)
					{
						if (vehi != null)
						{
							vehi.GetComponent<Truck>().played = true;
						}
					}
					else if (ran == -1 && z[1] == 1 && x[1] == 1)
					{
						if (vehi1 != null)
						{
							vehi1.SetActive(false);
						}
					}
					else if ((ran == -1 && z[1] == -1) || (ran == 1 && z[1] == -1))
					{
						if (vehi1 != null)
						{
							vehi1.SetActive(false);
						}
					}
				}
			}
			else
			{
				// Used when no IsCoinFree piece is found. The handling is nearly the same, but at
				// level above 1 a ran of 0 leaves vehi alone, and a ran of 1 checks only z[1] ==
				// 1.
				coin = pooa.coinPoola.Find(pooa.IsCoinHFree);
				coin.SetActive(true);
				coin.transform.position = newPosition;
				coin.transform.rotation = newRotation;
				string roadName = coin.name;
				if (roadName == "Highway_Road" || roadName == "HighWay_UpDown" || roadName == "Highway_DownUp" || roadName == "TunnelH" || roadName == "HighWay_Curve_Left" || roadName == "HighWay_Curve_Right")
				{
					if (roadName == "HighWay_Curve_Left")
					{
						poob.curve = -1;
					}
					else if (roadName == "HighWay_Curve_Right")
					{
						poob.curve = 1;
					}
					else
					{
						poob.curve = 0;
					}
					AppleInstantiate nextRoad = coin.GetComponent<AppleInstantiate>();
					nextRoad.g = 0;
					nextRoad.tagged = false;
					nextRoad.insV = true;
					nextRoad.a = x;
					nextRoad.b = y;
					nextRoad.c = z;
					if (ran == 0 && y[1] == 1 && vehi != null)
					{
						vehi.GetComponent<Truck>().mid = true;
					}
				}
				else if (roadName == "HighWay_Half_Curve")
				{
					HalfCurve_Instantiate halfCurve = coin.GetComponent<HalfCurve_Instantiate>();
					halfCurve.g = 0;
					halfCurve.tagged = false;
					if (pooa.level > 1)
					{
						if (ran == 0 && y[1] == 1)
						{
							if (x[1] == 1 && vehi1 != null)
							{
								vehi1.SetActive(false);
							}
							else if (vehi1 != null)
							{
								vehi1.GetComponent<Truck>().played = true;
							}
						}
						else if (ran == 1 && y[1] == 1)
						{
							if (z[1] == 1 && vehi1 != null)
							{
								vehi1.SetActive(false);
							}
							else if (vehi1 != null)
							{
								vehi1.GetComponent<Truck>().played = true;
							}
						}
						else if (ran == -1 && z[1] == 1 && x[1] == 1 && vehi1 != null)
						{
							vehi1.SetActive(false);
						}
					}
					else if (ran == 0 && y[1] == 1 && vehi != null)
					{
						vehi.GetComponent<Truck>().played = true;
					}
				}
			}
		}
		else
		{
			// Reached once count is 25 or more.
			coin = pooa.coinPoola.Find(pooa.isCoinRightFree);
			coin.SetActive(true);
			beforetunnel tunnel = coin.GetComponent<beforetunnel>();
			tunnel.g = 0;
			tunnel.tagged = false;
			coin.transform.position = newPosition;
			coin.transform.rotation = newRotation;
		}
		yield return null;
		insti = false;
	}

	public virtual IEnumerator InstantiateVehicle()
	{
		// The short delay lets the successor hand-off from the previous segment finish before a,
		// b, c are read.
		yield return new WaitForSeconds(0.07f);
		// ran -1 uses x and z, 0 uses x and y, and 1 uses y and z. Each case also picks the points
		// for the first and second truck.
		if (ran == -1)
		{
			posA = vehiclePos;
			posB = vehiclePos2;
			x[0] = 1;
			z[0] = 1;
		}
		else if (ran == 0)
		{
			posA = vehiclePos1;
			posB = vehiclePos;
			x[0] = 1;
			y[0] = 1;
		}
		else if (ran == 1)
		{
			posA = vehiclePos2;
			posB = vehiclePos1;
			y[0] = 1;
			z[0] = 1;
		}
		yield return null;
		// A lane stays at 1 only if the previous segment used that lane with direction 1.
		// Otherwise it takes randir. For example, b = {1,1} forces y[1] to 1, while b = {1,0}
		// gives randir.
		if (x[0] == 1)
		{
			x[1] = (a[0] == 1 && a[1] == 1) ? 1 : randir;
		}
		if (y[0] == 1)
		{
			y[1] = (b[0] == 1 && b[1] == 1) ? 1 : randir;
		}
		if (z[0] == 1)
		{
			z[1] = (c[0] == 1 && c[1] == 1) ? 1 : randir;
		}
		// Find can return null. In that case no first truck is placed, but the second is still
		// tried.
		vehi = poovehicles.coinPoolVehicles.Find(poovehicles.IsCoinFree);
		if (vehi != null)
		{
			vehi.SetActive(true);
			vehi.transform.position = posA.position;
			Truck truck = vehi.GetComponent<Truck>();
			if (pooa.level < 2)
			{
				truck.initial = transform;
			}
			if (ran == -1)
			{
				// Direction 1 adds no yaw and sets direction 1. Direction 0 adds 180 degrees and
				// sets direction -1.
				vehi.transform.eulerAngles = posA.eulerAngles + new Vector3(0f, 180 - 180 * x[1], 0f);
				int lane = x[1];
				if (lane == 0)
				{
					truck.direction = -1;
				}
				else if (lane == 1)
				{
					truck.direction = 1;
				}
			}
			else if (ran == 0)
			{
				vehi.transform.eulerAngles = posA.eulerAngles + new Vector3(0f, 180 - 180 * y[1], 0f);
				int lane = y[1];
				if (lane == 0)
				{
					truck.direction = -1;
				}
				else if (lane == 1)
				{
					truck.direction = 1;
					truck.middle = true;
				}
			}
			else if (ran == 1)
			{
				vehi.transform.eulerAngles = posA.eulerAngles + new Vector3(0f, 180 - 180 * z[1], 0f);
				int lane = z[1];
				if (lane == 0)
				{
					truck.direction = -1;
				}
				else if (lane == 1)
				{
					truck.direction = 1;
				}
			}
		}
		// From level 2 on, a second truck goes at posB using the other active lane: z for ran -1,
		// x for 0 and y for 1.
		if (pooa.level >= 2)
		{
			vehi1 = poovehicles.coinPoolVehicles.Find(poovehicles.IsCoinFree);
			if (vehi1 != null)
			{
				vehi1.SetActive(true);
				vehi1.transform.position = posB.position;
				Truck truck1 = vehi1.GetComponent<Truck>();
				if (ran == -1)
				{
					vehi1.transform.eulerAngles = posB.eulerAngles + new Vector3(0f, 180 - 180 * z[1], 0f);
					int lane = z[1];
					if (lane == 0)
					{
						truck1.direction = -1;
					}
					else if (lane == 1)
					{
						truck1.direction = 1;
					}
				}
				else if (ran == 0)
				{
					vehi1.transform.eulerAngles = posB.eulerAngles + new Vector3(0f, 180 - 180 * x[1], 0f);
					int lane = x[1];
					if (lane == 0)
					{
						truck1.direction = -1;
					}
					else if (lane == 1)
					{
						truck1.direction = 1;
					}
				}
				else if (ran == 1)
				{
					vehi1.transform.eulerAngles = posB.eulerAngles + new Vector3(0f, 180 - 180 * y[1], 0f);
					int lane = y[1];
					if (lane == 0)
					{
						truck1.direction = -1;
					}
					else if (lane == 1)
					{
						truck1.direction = 1;
						// Whichever truck ends up on lane y with direction 1 gets middle.
						truck1.middle = true;
					}
				}
			}
		}
	}
}
