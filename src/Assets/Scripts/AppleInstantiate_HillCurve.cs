/*
 * Spawns one straight hill piece ahead of the scooter and then recycles this segment. The first
 * frame the scooter is more than 5 units away and heading away from the segment, a free plane
 * piece is placed at Child. After that, the segment deactivates itself once the scooter is more
 * than 250 units away.
 */
using System;
using UnityEngine;

[Serializable]
public class AppleInstantiate_HillCurve : MonoBehaviour
{
	public GameObject target;

	public Vector3 dist;

	public float dis;

	private bool ins;

	public pool_Hill poob;

	public GameObject coinPrefab;

	public float dot;

	public Vector3 disnorm;

	public int rand;

	public GameObject coin;

	public AppleInstantiate_HillCurve()
	{
		this.ins = true;
	}

	public void Start()
	{
		this.target = GameObject.Find("Scooter");
		this.poob = (pool_Hill)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Hill));
	}

	public void Update()
	{
		this.dist = this.target.transform.position - base.transform.position;
		this.dis = this.dist.magnitude;
		this.disnorm = Vector3.Normalize(this.dist);
		this.dot = Vector3.Dot(this.disnorm, this.target.transform.forward);
		if (this.ins == true)
		{
			// A dot at or below 0 means the scooter still heads toward the segment origin, so
			// spawning waits.
			if (this.dis <= 5f || this.dot <= 0f)
			{
				return;
			}
			this.InstantiateCoin();
			this.ins = false;
		}
		else if (this.dis > 250f)
		{
			// Distance is checked only after the spawn. The reset fields and ins set back to true
			// prepare the pooled object for its next use.
			this.dist = Vector3.zero;
			this.dis = 0f;
			this.dot = 1f;
			this.ins = true;
			base.gameObject.SetActive(false);
			return;
		}
	}

	public GameObject InstantiateCoin()
	{
		Vector3 position = base.transform.Find("Child").position;
		Quaternion rotation = base.transform.Find("Child").rotation;
		this.coin = this.poob.coinPoolb.Find((GameObject a) => this.poob.isCoinPlaneFree(a));
		// curve is set to 0 even when no plane piece is free.
		this.poob.curve = 0;
		if (this.coin)
		{
			// prev 1 makes the new piece spawn a plane after itself in
			// AppleInstantiate_Hill.InstantiateCoin.
			this.coin.SetActive(true);
			this.coin.transform.position = position;
			this.coin.transform.rotation = rotation;
			((AppleInstantiate_Hill)this.coin.GetComponent(typeof(AppleInstantiate_Hill))).prev = 1;
		}
		else
		{
			// With no free plane piece, a new one is built from coinPrefab and added to the pool,
			// so the pool grows.
			this.coin = (GameObject)UnityEngine.Object.Instantiate(this.coinPrefab, position, rotation);
			this.coin.SetActive(true);
			this.poob.coinPoolb.Add(this.coin);
			((AppleInstantiate_Hill)this.coin.GetComponent(typeof(AppleInstantiate_Hill))).prev = 1;
		}
		return this.coin;
	}
}
