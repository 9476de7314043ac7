/*
 * Spawns collectible rows around a tunnel piece once the object named "Scooter" comes within 110
 * units: two rows of pooled fruit, in a straight line or an arc, plus pickups from the pool_Magnet
 * on the "RoadSpawner" object. Start finds the target and that pool. OnEnable rerolls the layout
 * and re-arms the one-shot flag, so a reused piece spawns again. On the first frame in range,
 * Update may call instantiateM and instantiateS, then starts InstantiateCoin and calls
 * InstantiateX. Each item is taken from a pool, activated and placed relative to the FruitPlace1–3
 * children.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class fruit_apple_instantiate_Tunnel : MonoBehaviour
{
	/// <summary>
	/// Found by name in Start; while it is null, Update does nothing.
	/// </summary>
	public GameObject target;
	/// <summary>
	/// Offset from this piece to the target and its length; dis starts at 1000, so the piece counts
	/// as far away until the first frame that measures it.
	/// </summary>
	public Vector3 dist;
	public float dis;
	/// <summary>
	/// One-shot flag: true until Update spawns, and set back to true in OnEnable.
	/// </summary>
	private bool ins;
	public pool_Apple poolA;
	public pool_Orange poolB;
	public pool_Mango poolC;
	public pool_Jack poolD;
	/// <summary>
	/// posrand picks which two FruitPlace children hold the rows, and fruitrand picks which pools
	/// fill them.
	/// </summary>
	public int posrand;
	public int fruitrand;
	public GameObject coinPrefab;
	public Transform pos;
	public Transform pos1;
	public object pool;
	/// <summary>
	/// Loop counter kept as a field; it also sets each item's spacing, height and timea.
	/// </summary>
	public int i;
	public GameObject coin;
	public GameObject coinM;
	public GameObject coinS;
	public pool_Magnet poolm;
	/// <summary>
	/// Yaw offsets in degrees, added to items placed at pos and pos1.
	/// </summary>
	public float rot;
	public float rot1;
	/// <summary>
	/// A value of 1 selects the arc layout in InstantiateCoin, and any other value selects the
	/// straight row.
	/// </summary>
	public float curve;
	public GameObject coin1;
	public GameObject coinX;

	public fruit_apple_instantiate_Tunnel()
	{
		dis = 1000;
		ins = true;
	}

	public virtual void Start()
	{
		target = GameObject.Find("Scooter");
		// Integer Random.Range excludes the upper bound, so both draws give 1, 2 or 3.
		fruitrand = UnityEngine.Random.Range(1, 4);
		posrand = UnityEngine.Random.Range(1, 4);
		// Besides the pickup pools, this component carries the time and suptime counters that
		// Update reads and resets.
		poolm = (pool_Magnet) GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Magnet));
		// With int arguments, Random.Range(1, 2) returns 1, so curve is 1 after this line.
		curve = UnityEngine.Random.Range(1, 2);
	}

	public virtual void OnEnable()
	{
		fruitrand = UnityEngine.Random.Range(1, 4);
		posrand = UnityEngine.Random.Range(1, 4);
		ins = true;
		dis = 1000;
		curve = UnityEngine.Random.Range(1, 2);
	}

	public virtual void Update()
	{
		bool distance = true;
		if (target)
		{
			dist = target.transform.position - transform.position;
			dis = dist.magnitude;
			// Comparing ins with distance is the same as testing ins == true.
			if (ins == distance)
			{
				if (!(dis >= 110))
				{
					// A magnet pickup spawns only when poolm.time exceeds 15; setting it to 0
					// restarts that count in the shared pool, and suptime works the same way with
					// a threshold of 25.
					if (!(poolm.time <= 15))
					{
						this.instantiateM();
						poolm.time = 0;
					}

					if (!(poolm.suptime <= 25))
					{
						this.instantiateS();
						poolm.suptime = 0;
					}

					StartCoroutine(InstantiateCoin());
					this.InstantiateX();
					// Cleared so the spawn runs once per enable, even while the target stays in
					// range.
					ins = false;
				}
			}
		}
	}

	/// <summary>
	/// Takes a free item from coinPoolM and puts it 50 units behind FruitPlace3 along that child's
	/// forward axis and 6 units up, copying this piece's full local rotation; when no free item is
	/// found, nothing is placed.
	/// </summary>
	public virtual void instantiateM()
	{
		coinM = poolm.coinPoolM.Find(poolm.IsCoinFree);
		if (coinM)
		{
			coinM.SetActive(true);
			coinM.transform.position = transform.Find("FruitPlace3").position + (transform.Find("FruitPlace3").forward * -50) + (Vector3.up * 6);
			coinM.transform.localEulerAngles = transform.localEulerAngles;
		}
	}

	/// <summary>
	/// Same placement at FruitPlace2, but only the y angle is copied, so the item keeps its own x
	/// and z angles.
	/// </summary>
	public virtual void instantiateS()
	{
		coinS = poolm.coinPoolS.Find(poolm.IsCoinFree);
		if (coinS)
		{
			coinS.SetActive(true);
			coinS.transform.position = transform.Find("FruitPlace2").position + (transform.Find("FruitPlace2").forward * -50) + (Vector3.up * 6);
			Vector3 localEulerAngles = coinS.transform.localEulerAngles;
			localEulerAngles.y = transform.localEulerAngles.y;
			coinS.transform.localEulerAngles = localEulerAngles;
		}
	}

	/// <summary>
	/// Same placement at FruitPlace1, using the piece's local angles tipped 90 degrees about x.
	/// </summary>
	public virtual void InstantiateX()
	{
		coinX = poolm.coinPoolX.Find(poolm.IsCoinFree);
		if (coinX)
		{
			coinX.SetActive(true);
			coinX.transform.position = transform.Find("FruitPlace1").position + (transform.Find("FruitPlace1").forward * -50) + (Vector3.up * 6);
			coinX.transform.localEulerAngles = transform.localEulerAngles + new Vector3(90, 0, 0);
		}
	}

	public virtual IEnumerator InstantiateCoin()
	{
		// posrand 1 pairs FruitPlace1 (+20) with FruitPlace2 (0); 2 pairs FruitPlace1 (+20) with
		// FruitPlace3 (-20); 3 pairs FruitPlace3 (-20) with FruitPlace2 (0).
		if (posrand == 1)
		{
			pos = transform.Find("FruitPlace1");
			rot = 20;
			pos1 = transform.Find("FruitPlace2");
			rot1 = 0;
		}
		else
		{
			if (posrand == 2)
			{
				pos = transform.Find("FruitPlace1");
				rot = 20;
				rot1 = -20;
				pos1 = transform.Find("FruitPlace3");
			}
			else
			{
				if (posrand == 3)
				{
					pos = transform.Find("FruitPlace3");
					rot = -20;
					rot1 = 0;
					pos1 = transform.Find("FruitPlace2");
				}
			}
		}

		// Waits one frame, so items are placed on the frame after the trigger.
		yield return null;
		
		if (fruitrand == 1)
		{
			// Eleven items per lane, i from 0 to 10. In the straight layout they start 50 units
			// behind the place and step 10 units forward, so the row ends 50 units ahead.
			for (i = 0; i < 11; i++)
			{
				coin = poolA.fruitpool.Find(poolA.IsCoinFree);
				if (coin)
				{
					coin.SetActive(true);
					if (curve != 1)
					{
						coin.transform.position = pos.position + (pos.forward * -50) + (pos.forward * i * 10);
						// Each item takes the tunnel piece's rotation turned by rot about y, and
						// its applescript.timea gets i × 18, giving 0, 18, … 180 along the row.
						coin.transform.rotation = transform.rotation;
						Vector3 eulerAngles = coin.transform.eulerAngles;
						eulerAngles.y += rot;
						coin.transform.eulerAngles = eulerAngles;
						((applescript) coin.transform.GetComponent(typeof(applescript))).timea = i * 18;
					}
					else
					{
						// In the arc, items step 4.5 units and rise by sqrt(20i − 2i²) =
						// sqrt(2i(10 − i)), which is zero at both ends and never negative; i = 5
						// gives sqrt(50) ≈ 7.07, the peak. For i = 1 the 14i term gives sqrt(12) ≈
						// 3.46 instead of sqrt(18) ≈ 4.24, and i = 10 sits 0.4 below the base.
						if (i == 1)
						{
							coin.transform.position = pos.position + (pos.forward * -50) + (pos.forward * i * 4.5f) + new Vector3(0, Mathf.Sqrt(14 * i - 2 * i * i), 0);
						}
						else
						{
							if (i == 10)
							{
								coin.transform.position = pos.position + (pos.forward * -50) + (pos.forward * i * 4.5f) + new Vector3(0, Mathf.Sqrt(20 * i - 2 * i * i) - 0.4f, 0);
							}
							else
							{
								coin.transform.position = pos.position + (pos.forward * -50) + (pos.forward * i * 4.5f) + new Vector3(0, Mathf.Sqrt(20 * i - 2 * i * i), 0);
							}
						}

						coin.transform.rotation = transform.rotation;
						Vector3 eulerAngles = coin.transform.eulerAngles;
						eulerAngles.y += rot;
						coin.transform.eulerAngles = eulerAngles;
						((applescript) coin.transform.GetComponent(typeof(applescript))).timea = i * 18;
					}
				}

				// Second lane from poolB; here it also turns by rot, and its straight row steps
				// along pos's forward axis from pos1's position.
				coin1 = poolB.fruitpool.Find(poolB.IsCoinFree);
				if (coin1)
				{
					coin1.SetActive(true);
					if (curve != 1)
					{
						coin1.transform.position = pos1.position + (pos.forward * -50) + (pos.forward * i * 10);
						coin1.transform.rotation = transform.rotation;
						Vector3 eulerAngles = coin1.transform.eulerAngles;
						eulerAngles.y += rot;
						coin1.transform.eulerAngles = eulerAngles;
						((applescript) coin1.GetComponent(typeof(applescript))).timea = i * 18;
					}
					else
					{
						if (i == 1)
						{
							coin1.transform.position = pos1.position + (pos1.forward * -50) + (pos1.forward * i * 4.5f) + new Vector3(0, Mathf.Sqrt(14 * i - 2 * i * i), 0);
						}
						else
						{
							if (i == 10)
							{
								coin1.transform.position = pos1.position + (pos1.forward * -50) + (pos1.forward * i * 4.5f) + new Vector3(0, Mathf.Sqrt(20 * i - 2 * i * i) - 0.4f, 0);
							}
							else
							{
								coin1.transform.position = pos1.position + (pos1.forward * -50) + (pos1.forward * i * 4.5f) + new Vector3(0, Mathf.Sqrt(20 * i - 2 * i * i), 0);
							}
						}

						coin1.transform.rotation = transform.rotation;
						Vector3 eulerAngles = coin1.transform.eulerAngles;
						eulerAngles.y += rot;
						coin1.transform.eulerAngles = eulerAngles;
						((applescript) coin1.transform.GetComponent(typeof(applescript))).timea = i * 18;
					}
				}
			}
		}
		else
		{
			// Same two-lane pattern, with poolB at pos and poolC at pos1.
			if (fruitrand == 2)
			{
				for (i = 0; i < 11; i++)
				{
					coin = poolB.fruitpool.Find(poolB.IsCoinFree);
					if (coin)
					{
						coin.SetActive(true);
						if (curve != 1)
						{
							coin.transform.position = pos.position + (pos.forward * -50) + (pos.forward * i * 10);
							coin.transform.rotation = transform.rotation;
							Vector3 eulerAngles = coin.transform.eulerAngles;
							eulerAngles.y += rot;
							coin.transform.eulerAngles = eulerAngles;
							((applescript) coin.transform.GetComponent(typeof(applescript))).timea = i * 18;
						}
						else
						{
							if (i == 1)
							{
								coin.transform.position = pos.position + (pos.forward * -50) + (pos.forward * i * 4.5f) + new Vector3(0, Mathf.Sqrt(14 * i - 2 * i * i), 0);
							}
							else
							{
								if (i == 10)
								{
									coin.transform.position = pos.position + (pos.forward * -50) + (pos.forward * i * 4.5f) + new Vector3(0, Mathf.Sqrt(20 * i - 2 * i * i) - 0.4f, 0);
								}
								else
								{
									coin.transform.position = pos.position + (pos.forward * -50) + (pos.forward * i * 4.5f) + new Vector3(0, Mathf.Sqrt(20 * i - 2 * i * i), 0);
								}
							}

							coin.transform.rotation = transform.rotation;
							Vector3 eulerAngles = coin.transform.eulerAngles;
							eulerAngles.y += rot;
							coin.transform.eulerAngles = eulerAngles;
							((applescript) coin.transform.GetComponent(typeof(applescript))).timea = i * 18;
						}
					}

					coin1 = poolC.fruitpool.Find(poolC.IsCoinFree);
					if (coin1)
					{
						coin1.SetActive(true);
						if (curve != 1)
						{
							coin1.transform.position = pos1.position + (pos1.forward * -50) + (pos.forward * i * 10);
							coin1.transform.rotation = transform.rotation;
							Vector3 eulerAngles = coin1.transform.eulerAngles;
							eulerAngles.y += rot;
							coin1.transform.eulerAngles = eulerAngles;
							((applescript) coin1.GetComponent(typeof(applescript))).timea = i * 18;
						}
						else
						{
							if (i == 1)
							{
								coin1.transform.position = pos1.position + (pos1.forward * -50) + (pos.forward * i * 4.5f) + new Vector3(0, Mathf.Sqrt(14 * i - 2 * i * i), 0);
							}
							else
							{
								if (i == 10)
								{
									coin1.transform.position = pos1.position + (pos1.forward * -50) + (pos.forward * i * 4.5f) + new Vector3(0, Mathf.Sqrt(20 * i - 2 * i * i) - 0.4f, 0);
								}
								else
								{
									coin1.transform.position = pos1.position + (pos1.forward * -50) + (pos.forward * i * 4.5f) + new Vector3(0, Mathf.Sqrt(20 * i - 2 * i * i), 0);
								}
							}

							coin1.transform.rotation = transform.rotation;
							Vector3 eulerAngles = coin1.transform.eulerAngles;
							eulerAngles.y += rot;
							coin1.transform.eulerAngles = eulerAngles;
							((applescript) coin1.transform.GetComponent(typeof(applescript))).timea = i * 18;
						}
					}
				}
			}
			else
			{
				// Straight rows only: poolC at pos, and poolA at pos1 turned by rot1.
				if (fruitrand == 3)
				{
					for (i = 0; i < 11; i++)
					{
						coin = poolC.fruitpool.Find(poolC.IsCoinFree);
						if (coin)
						{
							coin.SetActive(true);
							coin.transform.position = pos.position + (pos.forward * -50) + (pos.forward * i * 10);
							coin.transform.rotation = transform.rotation;
							Vector3 eulerAngles = coin.transform.eulerAngles;
							eulerAngles.y += rot;
							coin.transform.eulerAngles = eulerAngles;
							((applescript) coin.transform.GetComponent(typeof(applescript))).timea = i * 18;
						}

						coin1 = poolA.fruitpool.Find(poolA.IsCoinFree);
						if (coin1)
						{
							coin1.SetActive(true);
							coin1.transform.position = pos1.position + (pos1.forward * -50) + (pos.forward * i * 10);
							coin1.transform.rotation = transform.rotation;
							Vector3 eulerAngles = coin1.transform.eulerAngles;
							eulerAngles.y += rot1;
							coin1.transform.eulerAngles = eulerAngles;
							((applescript) coin1.transform.GetComponent(typeof(applescript))).timea = i * 18;
						}
					}
				}
				else
				{
					// Places a single poolD item 6 units above pos, with no row, arc or timea.
					if (fruitrand == 4)
					{
						coin = poolD.fruitpool.Find(poolD.IsCoinFree);
						if (coin)
						{
							coin.SetActive(true);
							coin.transform.position = pos.position + (Vector3.up * 6);
							coin.transform.rotation = transform.rotation;
							Vector3 eulerAngles = coin.transform.eulerAngles;
							eulerAngles.y += rot;
							coin.transform.eulerAngles = eulerAngles;
						}
					}
				}
			}
		}
		
		// Cleared after use; the next run reassigns them from posrand.
		pos = null;
		pos1 = null;
	}

	public virtual void Main()
	{
	}
}
