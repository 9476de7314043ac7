/*
 * Runs a hill road segment taken from the pools. Each enable picks a random lane in ran. On the
 * first Update after that, the segment places a truck or boulder and shows its left or right hill
 * side, chosen by the segment's name. Every frame it measures the scooter against the segment and,
 * when the name and distance rules are met, spawns the next hill piece once; prev picks that
 * piece's kind, so curves and straights follow a fixed cycle. The shared pool_Hill fields LorR,
 * curve and counthill carry state from piece to piece. When the scooter leaves after landing here,
 * Destroy deactivates the segment a second later unless hitscript reports a hit.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class AppleInstantiate_Hill : MonoBehaviour
{
	public scooterScr target;

	public Vector3 dist;

	public float dis;

	public bool ins;

	public pool_Hill poob;

	public GameObject coinPrefab;

	public float dot;

	public Vector3 disnorm;

	public int rand;

	public GameObject coin;

	public int prev;

	public int ran;

	public int ban;

	public int ean;

	public int fan;

	public float dotchild;

	public Vector3 childdir;

	public bool insV;

	public pool_A pooa;

	public pool_Hill_Down pooc;

	public pool_Vehicles poovehicles;

	public pool_Bolder poolBol;

	private CarCamera hillturn;

	public Transform child;

	public bool tagged;

	public Transform vehiclePos;

	public Transform vehiclePos1;

	public Transform vehiclePos2;

	public GameObject left;

	public GameObject right;

	public collision hitscript;

	public GameObject Bolder;

	public GameObject vehi;

	public void Start()
	{
		// Child and the three vehiclePos transforms are spawn points. Left_Hill and Right_Hill are
		// the side objects toggled in Update.
		this.poob = (pool_Hill)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Hill));
		this.pooc = (pool_Hill_Down)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Hill_Down));
		this.pooa = (pool_A)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_A));
		this.poovehicles = (pool_Vehicles)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Vehicles));
		this.poolBol = (pool_Bolder)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Bolder));
		this.child = base.transform.Find("Child");
		this.vehiclePos = base.transform.Find("vehiclePos");
		this.vehiclePos1 = base.transform.Find("vehiclePos1");
		this.vehiclePos2 = base.transform.Find("vehiclePos2");
		this.left = base.transform.Find("Left_Hill").gameObject;
		this.right = base.transform.Find("Right_Hill").gameObject;
	}

	public void OnEnable()
	{
		this.insV = false;
		// Range with int bounds leaves out the upper bound, so ran is 0, 1 or 2. It picks the lane
		// used by InstantiateVehicle or InstantiateVehicleC.
		this.ran = UnityEngine.Random.Range(0, 3);
		this.tagged = false;
		this.ins = false;
	}

	public void Update()
	{
		// For the three named pieces this runs once per enable, since each branch sets insV. For
		// any other name insV stays false, so target.curve is reset to 0 every frame.
		if (!this.insV)
		{
			if (base.transform.name == "Hill_Curve_L" && !this.insV)
			{
				this.InstantiateVehicleC();
				// Curves flip the shared poob.LorR every time, so consecutive curves show opposite
				// sides. For example, with LorR false a left curve shows the right side and sets
				// LorR true, so the next left curve shows the left side and sets it false. A right
				// curve uses the reverse mapping.
				if (!this.poob.LorR)
				{
					this.left.SetActive(false);
					this.right.SetActive(true);
					this.poob.LorR = true;
				}
				else
				{
					this.right.SetActive(false);
					this.left.SetActive(true);
					this.poob.LorR = false;
				}
				this.insV = true;
			}
			else if (base.transform.name == "Hill_Curve_R" && !this.insV)
			{
				this.InstantiateVehicleC();
				if (this.poob.LorR == true)
				{
					this.left.SetActive(false);
					this.right.SetActive(true);
					this.poob.LorR = false;
				}
				else
				{
					this.right.SetActive(false);
					this.left.SetActive(true);
					this.poob.LorR = true;
				}
				this.insV = true;
			}
			else if (base.transform.name == "Highway_Road_Hill" && !this.insV)
			{
				this.InstantiateVehicle();
				// The straight hill reads LorR without changing it: false shows the left side and
				// true the right side.
				if (!this.poob.LorR)
				{
					this.left.SetActive(true);
					this.right.SetActive(false);
				}
				else
				{
					this.left.SetActive(false);
					this.right.SetActive(true);
				}
				this.insV = true;
			}
			else
			{
				this.target.curve = 0;
			}
		}
		// The int cast truncates toward zero. For example, randompoolhighway 5 gives 5 / 3.4 =
		// 1.47, so ban is 1, and -2 gives ban 0. ban picks the first curve of a hill run in
		// InstantiateCoin; ean and fan are not read in this class.
		this.ban = (int)Mathf.Abs(this.pooa.randompoolhighway / 3.4f);
		this.ean = (int)(Mathf.Abs(this.pooa.randompoolhighway) / 5f);
		this.fan = (int)(Mathf.Abs(this.pooa.randompoolhighway) / 5f);
		// dist points from the segment to the scooter. A dot below 0 means the scooter is heading
		// toward the segment origin, and above 0 means it is moving away.
		this.dist = this.target.transform.position - base.transform.position;
		this.dis = this.dist.magnitude;
		this.childdir = base.transform.Find("Child").position - this.target.transform.position;
		this.disnorm = Vector3.Normalize(this.dist);
		this.dot = Vector3.Dot(this.disnorm, this.target.transform.forward);
		this.dotchild = Vector3.Dot(this.childdir.normalized, this.target.transform.forward);
		// Only one next piece is spawned per enable, and the rules are checked in order. A
		// straight hill spawns while the scooter is within 125 units and heading toward it. An up
		// curve spawns within 100 units and also resets pooa.count. Otherwise any piece spawns
		// once the scooter is more than 5 units away and heading away from it.
		if (!this.ins)
		{
			if (this.dis < 125f && this.dot < 0f && base.gameObject.name == "Highway_Road_Hill")
			{
				this.InstantiateCoin();
				this.ins = true;
			}
			else if (this.dis < 100f && this.dot < 0f && base.gameObject.name == "HighWay_Up_Curve")
			{
				this.InstantiateCoin();
				this.pooa.count = 0;
				this.ins = true;
			}
			else if (this.dis > 5f && this.dot > 0f)
			{
				this.InstantiateCoin();
				this.ins = true;
			}
		}
		if (this.target.ground.transform.root == base.transform && !this.tagged)
		{
			this.tagged = true;
		}
		if (this.tagged == true && this.target.ground.transform.root != base.transform)
		{
			// Deactivation is not started while Time.timeScale is 0.5 or lower, for example at a
			// timeScale of 0.
			if (Time.timeScale > 0.5f)
			{
				this.StartCoroutine(this.Destroy());
			}
		}
	}

	public IEnumerator Destroy()
	{
		// After one second the segment is reset and deactivated only if hitscript.hit is false.
		// The up curve leaves its side objects as they are.
		yield return new WaitForSeconds(1f);
		if (!this.hitscript.hit)
		{
			this.dist = Vector3.zero;
			this.dis = 0f;
			this.dot = 1f;
			this.dotchild = 1f;
			this.tagged = false;
			this.childdir = Vector3.zero;
			this.coin = null;
			this.vehi = null;
			this.insV = false;
			this.ins = false;
			if (base.transform.name != "HighWay_Up_Curve")
			{
				this.left.SetActive(false);
				this.right.SetActive(false);
			}
			base.gameObject.SetActive(false);
		}
		yield break;
	}

	public GameObject InstantiateCoin()
	{
		// Below 20 hill pieces, the next kind follows prev, which the previous spawner wrote into
		// this piece. prev 1 and 2 give a plane tagged 3 and 4, and prev 3 and 4 give a right and
		// a left curve. This yields the cycle left curve, plane, right curve, plane, left curve,
		// with poob.curve set to -1, 0 or 1 to match.
		if (this.poob.counthill < 20)
		{
			int previous = this.prev;
			if (previous != 0)
			{
				if (previous != 1)
				{
					if (previous != 2)
					{
						if (previous != 3)
						{
							if (previous == 4)
							{
								this.coin = this.poob.coinPoolb.Find((GameObject a) => this.poob.isCoinCurveLFree(a));
								if (this.coin)
								{
									this.coin.SetActive(true);
									((AppleInstantiate_Hill)this.coin.GetComponent(typeof(AppleInstantiate_Hill))).prev = 1;
									this.poob.curve = -1;
								}
								// For prev 4 and prev 3, counthill rises even when no curve was
								// free. The plane branches count only a piece that was found.
								this.poob.counthill++;
							}
						}
						else
						{
							this.coin = this.poob.coinPoolb.Find((GameObject a) => this.poob.isCoinCurveRFree(a));
							if (this.coin)
							{
								this.coin.SetActive(true);
								((AppleInstantiate_Hill)this.coin.GetComponent(typeof(AppleInstantiate_Hill))).prev = 2;
								this.poob.curve = 1;
							}
							this.poob.counthill++;
						}
					}
					else
					{
						this.coin = this.poob.coinPoolb.Find((GameObject a) => this.poob.isCoinPlaneFree(a));
						if (this.coin)
						{
							this.coin.SetActive(true);
							((AppleInstantiate_Hill)this.coin.GetComponent(typeof(AppleInstantiate_Hill))).prev = 4;
							this.poob.counthill++;
							this.poob.curve = 0;
						}
					}
				}
				else
				{
					this.coin = this.poob.coinPoolb.Find((GameObject a) => this.poob.isCoinPlaneFree(a));
					if (this.coin)
					{
						this.coin.SetActive(true);
						((AppleInstantiate_Hill)this.coin.GetComponent(typeof(AppleInstantiate_Hill))).prev = 3;
						this.poob.counthill++;
						this.poob.curve = 0;
					}
				}
			}
			else
			{
				// prev 0 starts a hill run, and ban picks the first curve: ban 0 gives a right
				// curve and ban 1, for example, a left one. counthill rises and LorR is cleared,
				// so the side toggling starts from false.
				if (this.ban == -1)
				{
					this.coin = this.poob.coinPoolb.Find((GameObject a) => this.poob.isCoinPlaneFree(a));
					if (this.coin)
					{
						this.coin.SetActive(true);
						((AppleInstantiate_Hill)this.coin.GetComponent(typeof(AppleInstantiate_Hill))).prev = 3;
						this.poob.curve = 0;
					}
				}
				if (this.ban == 0)
				{
					this.coin = this.poob.coinPoolb.Find((GameObject a) => this.poob.isCoinCurveRFree(a));
					if (this.coin)
					{
						this.coin.SetActive(true);
						((AppleInstantiate_Hill)this.coin.GetComponent(typeof(AppleInstantiate_Hill))).prev = 2;
						this.poob.curve = 1;
					}
				}
				else
				{
					this.coin = this.poob.coinPoolb.Find((GameObject a) => this.poob.isCoinCurveLFree(a));
					if (this.coin)
					{
						this.coin.SetActive(true);
						((AppleInstantiate_Hill)this.coin.GetComponent(typeof(AppleInstantiate_Hill))).prev = 1;
						this.poob.curve = -1;
					}
				}
				this.poob.counthill++;
				this.poob.LorR = false;
			}
			// A found piece is placed at Child's pose. If none was free, pool entry 9 is activated
			// as a hill-down piece with prev 5, and counthill and curve are reset.
			if (this.coin)
			{
				this.coin.transform.position = this.child.position;
				this.coin.transform.rotation = this.child.rotation;
			}
			else
			{
				this.coin = this.poob.coinPoolb[9];
				this.coin.SetActive(true);
				((AppleInstantiate_Hill_Down)this.coin.GetComponent(typeof(AppleInstantiate_Hill_Down))).prev = 5;
				this.poob.counthill = 0;
				this.poob.curve = 0;
			}
		}
		else
		{
			// Once counthill reaches 20, pool entry 9, which carries AppleInstantiate_Hill_Down,
			// is placed at Child and counthill goes back to 0.
			this.coin = this.poob.coinPoolb[9];
			this.coin.SetActive(true);
			((AppleInstantiate_Hill_Down)this.coin.GetComponent(typeof(AppleInstantiate_Hill_Down))).prev = 5;
			this.poob.counthill = 0;
			this.poob.curve = 0;
			this.coin.transform.position = this.child.position;
			this.coin.transform.rotation = this.child.rotation;
		}
		return this.coin;
	}

	public GameObject InstantiateVehicle()
	{
		GameObject result = null;
		// A free vehicle and a free boulder are both looked up, but the boulder is used only for
		// lane 2 from level 2 on. Boulder entries are tested with poovehicles.IsCoinFree.
		result = this.poovehicles.coinPoolVehicles.Find((GameObject a) => this.poovehicles.IsCoinFree(a));
		this.Bolder = this.poolBol.coinPoolVehicles.Find((GameObject a) => this.poovehicles.IsCoinFree(a));
		if (result)
		{
			result.SetActive(true);
			// Lane 0 puts the truck at vehiclePos1 with direction -1, lane 1 at vehiclePos with
			// direction 1, and lane 2 at vehiclePos2 with direction -1. Nothing is placed when no
			// vehicle is free, even if a boulder is.
			switch (this.ran)
			{
			case 0:
				result.transform.position = this.vehiclePos1.position;
				result.transform.rotation = this.vehiclePos1.rotation;
				((Truck)result.GetComponent(typeof(Truck))).direction = -1;
				break;
			case 1:
				result.transform.position = this.vehiclePos.position;
				result.transform.rotation = this.vehiclePos.rotation;
				((Truck)result.GetComponent(typeof(Truck))).direction = 1;
				break;
			case 2:
				// From level 2 on, lane 2 hides the truck when a boulder is free and places the
				// boulder instead, setting its TruckGroup child to local x 0.003.
				if (this.pooa.level > 1)
				{
					if (this.Bolder)
					{
						result.SetActive(false);
						this.Bolder.SetActive(true);
						this.Bolder.transform.position = this.vehiclePos2.position;
						Vector3 localPosition = this.Bolder.transform.Find("TruckGroup").localPosition;
						localPosition.x = 0.003f;
						this.Bolder.transform.Find("TruckGroup").localPosition = localPosition;
						this.Bolder.transform.rotation = this.vehiclePos2.rotation;
					}
					else
					{
						result.transform.position = this.vehiclePos2.position;
						result.transform.rotation = this.vehiclePos2.rotation;
						((Truck)result.GetComponent(typeof(Truck))).direction = -1;
					}
				}
				else
				{
					result.transform.position = this.vehiclePos2.position;
					result.transform.rotation = this.vehiclePos2.rotation;
					((Truck)result.GetComponent(typeof(Truck))).direction = -1;
				}
				break;
			}
		}
		// result is null when no vehicle was free.
		return result;
	}

	public void InstantiateVehicleC()
	{
		GameObject vehicle = null;
		// The lookup is the same as in InstantiateVehicle, but every curve truck gets direction
		// -1.
		vehicle = this.poovehicles.coinPoolVehicles.Find((GameObject a) => this.poovehicles.IsCoinFree(a));
		this.Bolder = this.poolBol.coinPoolVehicles.Find((GameObject a) => this.poovehicles.IsCoinFree(a));
		if (vehicle)
		{
			vehicle.SetActive(true);
			((Truck)vehicle.GetComponent(typeof(Truck))).direction = -1;
			switch (this.ran)
			{
			case 0:
				// From level 2 on, lane 0 hides the truck. A free boulder takes vehiclePos1
				// instead, with TruckGroup at local x -0.003 on a left curve and 0.003 otherwise.
				// With no free boulder the lane stays empty.
				if (this.pooa.level > 1)
				{
					vehicle.SetActive(false);
					if (this.Bolder)
					{
						this.Bolder.SetActive(true);
						this.Bolder.transform.position = this.vehiclePos1.position;
						if (base.transform.name == "Hill_Curve_L")
						{
							Vector3 localPosition = this.Bolder.transform.Find("TruckGroup").localPosition;
							localPosition.x = -0.003f;
							this.Bolder.transform.Find("TruckGroup").localPosition = localPosition;
						}
						else
						{
							Vector3 localPosition2 = this.Bolder.transform.Find("TruckGroup").localPosition;
							localPosition2.x = 0.003f;
							this.Bolder.transform.Find("TruckGroup").localPosition = localPosition2;
						}
						this.Bolder.transform.rotation = this.vehiclePos1.rotation;
					}
				}
				else
				{
					vehicle.transform.position = this.vehiclePos1.position;
					vehicle.transform.rotation = this.vehiclePos1.rotation;
				}
				break;
			case 1:
				vehicle.transform.position = this.vehiclePos.position;
				vehicle.transform.rotation = this.vehiclePos.rotation;
				break;
			case 2:
				// Lane 2 mirrors lane 0 at vehiclePos2 with the offset signs swapped, for example
				// 0.003 on a left curve.
				if (this.pooa.level > 1)
				{
					vehicle.SetActive(false);
					if (this.Bolder)
					{
						this.Bolder.SetActive(true);
						this.Bolder.transform.position = this.vehiclePos2.position;
						if (base.transform.name == "Hill_Curve_L")
						{
							Vector3 localPosition3 = this.Bolder.transform.Find("TruckGroup").localPosition;
							localPosition3.x = 0.003f;
							this.Bolder.transform.Find("TruckGroup").localPosition = localPosition3;
						}
						else
						{
							Vector3 localPosition4 = this.Bolder.transform.Find("TruckGroup").localPosition;
							localPosition4.x = -0.003f;
							this.Bolder.transform.Find("TruckGroup").localPosition = localPosition4;
						}
						this.Bolder.transform.rotation = this.vehiclePos2.rotation;
					}
				}
				else
				{
					vehicle.transform.position = this.vehiclePos2.position;
					vehicle.transform.rotation = this.vehiclePos2.rotation;
				}
				break;
			}
		}
	}
}
