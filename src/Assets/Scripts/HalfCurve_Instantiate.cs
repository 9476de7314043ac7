/*
 * Manages a road piece that forks into a left and a right branch. Once the scooter drives onto it,
 * the piece pulls two follow-on pieces from the spawner pools and places them at its Child_Left
 * and Child_Right anchors. Pieces pass control to each other through the public g and tagged
 * fields. A piece whose g is set to 0 spawns its own followers in Update. When the scooter reaches
 * a curve child of this piece, the follower on that side gets g = 0 and tagged = false, and the
 * other follower is switched off. hifor chooses between the highway pool (pool_A) and the forest
 * pool (pool_F), and a second after the scooter leaves, the piece deactivates itself for reuse.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class HalfCurve_Instantiate : MonoBehaviour
{
	/// <summary>
	/// True takes highway followers from pool_A placed exactly at the anchors. False takes forest
	/// followers from pool_F pushed 3.66 units outward. OnEnable sets it back to true.
	/// </summary>
	public bool hifor;

	public GameObject target;

	public Vector3 dist;

	public float dis;

	/// <summary>
	/// Gate so InstantiateCoin runs at most once per activation; OnEnable sets it again.
	/// </summary>
	private bool ins;

	public pool_A pooa;

	public GameObject coinPrefab;

	public float dot;

	public Vector3 disnorm;

	public int rand;

	/// <summary>
	/// Spawn trigger: Update calls InstantiateCoin when g is 0 and ins is set. It starts at 1, is
	/// set to 0 by a preceding piece, and is put back to 1 when this piece retires.
	/// </summary>
	public int g;

	public scooterScr scoot;

	public float vehidis;

	private Vector3 newPosition;

	/// <summary>
	/// Set once the branch choice has been passed on, so the follower is notified only once per
	/// activation.
	/// </summary>
	public bool ged;

	private Quaternion newRotation;

	private Vector3 newPosition1;

	private Quaternion newRotation1;

	/// <summary>
	/// Follower placed at the left anchor; coin1 is the one placed at the right anchor.
	/// </summary>
	public GameObject coin;

	public GameObject coin1;

	public pool_Vehicles poovehicles;

	public pool_Hill poob;

	/// <summary>
	/// Set when the scooter stands on this piece; the preceding piece clears it when it hands
	/// control on.
	/// </summary>
	public bool tagged;

	public string ground;

	public pool_F poof;

	public Transform leftC;

	public Transform rightC;

	public float upcurvetime;

	public pool_Magnet mag;

	public bool forest;

	public HalfCurve_Instantiate()
	{
		this.ins = true;
		this.g = 1;
	}

	public virtual void Start()
	{
		// All pools are components on the single RoadSpawner object and are looked up by name
		// once, in Start.
		this.pooa = (pool_A)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_A));
		this.poovehicles = (pool_Vehicles)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Vehicles));
		this.poob = (pool_Hill)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Hill));
		this.poof = (pool_F)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_F));
		// Anchors for the two followers. They must be direct children with these exact names,
		// because InstantiateCoin reads their position and rotation.
		this.leftC = this.transform.Find("Child_Left");
		this.rightC = this.transform.Find("Child_Right");
		this.mag = (pool_Magnet)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Magnet));
	}

	public virtual void OnEnable()
	{
		// Pooled pieces are reactivated rather than created, so every per-use flag is cleared
		// here. g is not touched, so it keeps the 1 written before the last deactivation.
		this.forest = false;
		this.ged = false;
		this.ins = true;
		this.tagged = false;
		this.ground = null;
		this.hifor = true;
		this.upcurvetime = 0;
		this.coin1 = null;
	}

	public virtual void Update()
	{
		var ooo = true;
		this.upcurvetime += Time.deltaTime;
		// scoot.ground is the object the scooter currently stands on; its name tells which curve
		// child, if any, it is.
		this.ground = this.scoot.ground.name;
		// The ground counts as this piece when its root transform is this object, meaning the
		// scooter is on one of this piece's children.
		if (object.ReferenceEquals(this.scoot.ground.transform.root, this.transform) && !this.tagged)
		{
			this.tagged = true;
			// Records on the forest pool which side was taken: true for the left curve, false for
			// the right.
			if (this.ground == "HighWay_Curve_L")
			{
				this.poof.lorr = true;
			}
			else if (this.ground == "HighWay_Curve_R")
			{
				this.poof.lorr = false;
			}
		}

		if (this.tagged == ooo)
		{
			// Runs once per activation: hands spawning on to the follower on the side the scooter
			// took and switches off the follower on the other side.
			if (!this.ged)
			{
				this.ged = true;
				// hifor decides how the followers were spawned and so which script they carry:
				// highway pieces of mixed types, or forest pieces that all use forestInstantiate.
				if (this.hifor)
				{
					if (this.ground == "HighWay_Curve_L")
					{
						// The follower's script type depends on which prefab the pool returned, so
						// its name picks the component to cast to. Any name other than these two
						// is treated as an AppleInstantiate piece.
						if (this.coin.name == "HighWay_Half_Curve")
						{
							((HalfCurve_Instantiate)this.coin.GetComponent(typeof(HalfCurve_Instantiate))).g = 0;
							((HalfCurve_Instantiate)this.coin.GetComponent(typeof(HalfCurve_Instantiate))).tagged = false;
						}
						else if (this.coin.name == "HighWay_Curve_Right_x")
						{
							((beforetunnel)this.coin.GetComponent(typeof(beforetunnel))).g = 0;
							((beforetunnel)this.coin.GetComponent(typeof(beforetunnel))).tagged = false;
						}
						else
						{
							((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).g = 0;
							((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).tagged = false;
						}

						// The right follower, which was not taken, is deactivated and so goes back
						// to its pool.
						this.coin1.SetActive(false);
					}
					else if (this.ground == "HighWay_Curve_R")
					{
						if (this.coin1.name == "HighWay_Half_Curve")
						{
							((HalfCurve_Instantiate)this.coin1.GetComponent(typeof(HalfCurve_Instantiate))).g = 0;
							((HalfCurve_Instantiate)this.coin1.GetComponent(typeof(HalfCurve_Instantiate))).tagged = false;
						}
						else if (this.coin1.name == "HighWay_Curve_Right_x")
						{
							((beforetunnel)this.coin1.GetComponent(typeof(beforetunnel))).g = 0;
							((beforetunnel)this.coin1.GetComponent(typeof(beforetunnel))).tagged = false;
						}
						else
						{
							((AppleInstantiate)this.coin1.GetComponent(typeof(AppleInstantiate))).g = 0;
							((AppleInstantiate)this.coin1.GetComponent(typeof(AppleInstantiate))).tagged = false;
						}

						this.coin.SetActive(false);
					}
				}
				else if (this.ground == "HighWay_Curve_L")
				{
					((forestInstantiate)this.coin.GetComponent(typeof(forestInstantiate))).g = 0;
					((forestInstantiate)this.coin.GetComponent(typeof(forestInstantiate))).tagged = false;
					this.coin1.SetActive(false);
				}
				else if (this.ground == "HighWay_Curve_R")
				{
					((forestInstantiate)this.coin1.GetComponent(typeof(forestInstantiate))).g = 0;
					((forestInstantiate)this.coin1.GetComponent(typeof(forestInstantiate))).tagged = false;
					this.coin.SetActive(false);
				}
			}
		}

		if (this.tagged == ooo)
		{
			// Once the scooter has moved onto another piece, such as a follower, this one is
			// retired.
			if (!object.ReferenceEquals(this.scoot.ground.transform.root, this.transform))
			{
				// Skipped while the game runs at half speed or slower, so slow motion or a pause
				// does not retire the piece.
				if (!(Time.timeScale <= 0.5F))
				{
					this.dist = Vector3.zero;
					this.dis = 0;
					this.dot = 1;
					// g goes back to 1 so that, after reuse, the piece waits for a new trigger
					// instead of spawning straight away.
					this.g = 1;
					this.StartCoroutine(this.Destroy());
				}
			}
		}

		if (this.ins == ooo)
		{
			// g == 0 is written by the preceding piece; clearing ins keeps the spawn to one call
			// per activation.
			if (this.g == 0)
			{
				this.InstantiateCoin();
				this.ins = false;
			}
		}
	}

	/// <summary>
	/// Waits one second of scaled time before deactivating, so the piece stays in place briefly
	/// after the scooter moves on.
	/// </summary>
	public virtual IEnumerator Destroy()
	{
		this.forest = false;
		yield return new WaitForSeconds(1);
		this.gameObject.SetActive(false);
	}

	/// <summary>
	/// Deactivates both followers and this piece at once, without the one-second delay that Destroy
	/// uses; coin and coin1 must both be set.
	/// </summary>
	public virtual void Resur()
	{
		this.coin.SetActive(false);
		this.coin1.SetActive(false);
		this.gameObject.SetActive(false);
	}

	/// <summary>
	/// Fills coin and coin1 and returns coin. Each follower is taken with List.Find using the
	/// pool's predicate, so the first matching object is used. When none matches, fixed pool
	/// entries 10 (left) and 13 (right) are reused instead.
	/// </summary>
	public virtual GameObject InstantiateCoin()
	{
		if (this.hifor)
		{
			this.newPosition = this.leftC.position;
			this.newRotation = this.leftC.rotation;
			this.newPosition1 = this.rightC.position;
			this.newRotation1 = this.rightC.rotation;
			this.coin = this.pooa.coinPoola.Find(this.pooa.IsCoinHFree);
			if (this.coin)
			{
				this.coin.SetActive(true);
				this.coin.transform.position = this.newPosition;
				this.coin.transform.rotation = this.newRotation;
				// Plain road and slope pieces set the hill pool's curve to 0, left curves set it
				// to -1 and right curves set it to 1. The follower's a, b and c arrays are reset
				// to {1, 1} and its insV is set to true.
				if (this.coin.name == "Highway_Road" || this.coin.name == "Highway_UpDown" || this.coin.name == "Highway_DownUp")
				{
					this.poob.curve = 0;
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).a = new int[] { 1, 1 };
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).b = new int[] { 1, 1 };
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).c = new int[] { 1, 1 };
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).insV = true;
				}
				else if (this.coin.name == "HighWay_Curve_Left")
				{
					this.poob.curve = -1;
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).a = new int[] { 1, 1 };
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).b = new int[] { 1, 1 };
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).c = new int[] { 1, 1 };
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).insV = true;
				}
				else if (this.coin.name == "HighWay_Curve_Right")
				{
					this.poob.curve = 1;
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).a = new int[] { 1, 1 };
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).b = new int[] { 1, 1 };
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).c = new int[] { 1, 1 };
					((AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate))).insV = true;
				}
			}
			else
			{
				// Fallback when no piece matches: entry 10 is used even if it is already active,
				// and its script fields are left as they are.
				this.coin = this.pooa.coinPoola[10];
				this.coin.SetActive(true);
				this.coin.transform.position = this.newPosition;
				this.coin.transform.rotation = this.newRotation;
			}

			// The right follower is picked after the left one, so when both match a road name,
			// poob.curve ends with the right follower's value.
			this.coin1 = this.pooa.coinPoola.Find(this.pooa.IsCoinHFree);
			if (this.coin1)
			{
				this.coin1.SetActive(true);
				this.coin1.transform.position = this.newPosition1;
				this.coin1.transform.rotation = this.newRotation1;
				if (this.coin1.name == "Highway_Road" || this.coin1.name == "Highway_UpDown" || this.coin1.name == "Highway_DownUp")
				{
					this.poob.curve = 0;
					((AppleInstantiate)this.coin1.GetComponent(typeof(AppleInstantiate))).a = new int[] { 1, 1 };
					((AppleInstantiate)this.coin1.GetComponent(typeof(AppleInstantiate))).b = new int[] { 1, 1 };
					((AppleInstantiate)this.coin1.GetComponent(typeof(AppleInstantiate))).c = new int[] { 1, 1 };
					((AppleInstantiate)this.coin1.GetComponent(typeof(AppleInstantiate))).insV = true;
				}
				else if (this.coin1.name == "HighWay_Curve_Left")
				{
					this.poob.curve = -1;
					((AppleInstantiate)this.coin1.GetComponent(typeof(AppleInstantiate))).a = new int[] { 1, 1 };
					((AppleInstantiate)this.coin1.GetComponent(typeof(AppleInstantiate))).b = new int[] { 1, 1 };
					((AppleInstantiate)this.coin1.GetComponent(typeof(AppleInstantiate))).c = new int[] { 1, 1 };
					((AppleInstantiate)this.coin1.GetComponent(typeof(AppleInstantiate))).insV = true;
				}
				else if (this.coin1.name == "HighWay_Curve_Right")
				{
					this.poob.curve = 1;
					((AppleInstantiate)this.coin1.GetComponent(typeof(AppleInstantiate))).a = new int[] { 1, 1 };
					((AppleInstantiate)this.coin1.GetComponent(typeof(AppleInstantiate))).b = new int[] { 1, 1 };
					((AppleInstantiate)this.coin1.GetComponent(typeof(AppleInstantiate))).c = new int[] { 1, 1 };
					((AppleInstantiate)this.coin1.GetComponent(typeof(AppleInstantiate))).insV = true;
				}
			}
			else
			{
				this.coin1 = this.pooa.coinPoola[13];
				this.coin1.SetActive(true);
				this.coin1.transform.position = this.newPosition1;
				this.coin1.transform.rotation = this.newRotation1;
			}
		}
		else
		{
			// Forest followers sit 3.66 units outward along each anchor's right axis: the left one
			// is moved left and the right one is moved right. Example: a left anchor at x = 10
			// with right = (1,0,0) gives x = 6.34.
			this.newPosition = this.leftC.position - (this.leftC.right * 3.66f);
			this.newRotation = this.leftC.rotation;
			this.newPosition1 = this.rightC.position + (this.rightC.right * 3.66f);
			this.newRotation1 = this.rightC.rotation;
			this.coin = this.poof.coinPoolf.Find(this.poof.IsCoinFree);
			// Forest followers always report a straight course (0) to the hill pool.
			this.poob.curve = 0;
			if (this.coin)
			{
				this.coin.SetActive(true);
				this.coin.transform.position = this.newPosition;
				this.coin.transform.rotation = this.newRotation;
			}
			else
			{
				// Falls back to the highway pool's fixed entries, as in the highway branch; only
				// this left fallback also sets pooa.count to 0.
				this.coin = this.pooa.coinPoola[10];
				this.coin.SetActive(true);
				this.coin.transform.position = this.newPosition;
				this.coin.transform.rotation = this.newRotation;
				this.pooa.count = 0;
			}

			this.coin1 = this.poof.coinPoolf.Find(this.poof.IsCoinFree);
			if (this.coin1)
			{
				this.coin1.SetActive(true);
				this.coin1.transform.position = this.newPosition1;
				this.coin1.transform.rotation = this.newRotation1;
			}
			else
			{
				this.coin1 = this.pooa.coinPoola[13];
				this.coin1.SetActive(true);
				this.coin1.transform.position = this.newPosition1;
				this.coin1.transform.rotation = this.newRotation1;
			}
		}

		return this.coin;
	}

	public virtual void FixedUpdate()
	{
		// Tracks the optional target. dis is the distance, and dot is the cosine between the
		// target's forward and the direction from this piece to the target. Example: piece at z =
		// 0 and target at z = 10 facing +z give dis 10 and dot 1.
		if (this.target)
		{
			this.dist = this.target.transform.position - this.transform.position;
			this.dis = this.dist.magnitude;
			this.disnorm = Vector3.Normalize(this.dist);
			this.dot = Vector3.Dot(this.disnorm, this.target.transform.forward);
		}
	}
}
