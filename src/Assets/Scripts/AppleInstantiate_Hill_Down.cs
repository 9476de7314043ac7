using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Downhill counterpart of AppleInstantiate_Hill. It follows the same trigger distances and uses
/// pool_Hill_Down for its pieces.
/// </summary>
[Serializable]
public class AppleInstantiate_Hill_Down : MonoBehaviour
{
	public scooterScr target;

	public Vector3 dist;

	public float dis;

	public bool ins;

	public pool_Hill_Down pooc;

	public pool_A pooa;

	public float dot;

	public GameObject coin;

	public int prev;

	public Transform child;

	public bool tagged;

	public collision hitscript;

	public void Start()
	{
		this.pooc = (pool_Hill_Down)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Hill_Down));
		this.pooa = (pool_A)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_A));
		this.child = base.transform.Find("Child");
	}

	public void OnEnable()
	{
		this.tagged = false;
		this.ins = false;
	}

	public void Update()
	{
		this.dist = this.target.transform.position - base.transform.position;
		this.dis = this.dist.magnitude;
		this.dot = Vector3.Dot(Vector3.Normalize(this.dist), this.target.transform.forward);
		// Same trigger as the uphill piece: within 125 units while ahead, or over 5 units once
		// behind.
		if (!this.ins && ((this.dis < 125f && this.dot < 0f) || (this.dis > 5f && this.dot > 0f)))
		{
			this.InstantiateCoin();
			this.ins = true;
		}
		if (this.target.ground.transform.root == base.transform && !this.tagged)
		{
			this.tagged = true;
		}
		if (this.tagged && this.target.ground.transform.root != base.transform && Time.timeScale > 0.5f)
		{
			// tagged is cleared before the coroutine starts, so each exit starts only one Destroy.
			this.tagged = false;
			this.StartCoroutine(this.Destroy());
		}
	}

	public IEnumerator Destroy()
	{
		yield return new WaitForSeconds(1f);
		if (!this.hitscript.hit)
		{
			this.coin = null;
			this.ins = false;
			base.gameObject.SetActive(false);
		}
	}

	//down the hill as AppleInstantiate_Hill climbs it: curves and planes in turn, then the way back
	public GameObject InstantiateCoin()
	{
		this.coin = null;
		// prev 6 marks the way-back piece. The next segment is a highway piece from pool_A, with
		// its flags reset so it can spawn again.
		if (this.prev == 6)
		{
			this.coin = this.pooa.coinPoola.Find(this.pooa.IsCoinHFree);
			this.coin.SetActive(true);
			AppleInstantiate nextRoad = (AppleInstantiate)this.coin.GetComponent(typeof(AppleInstantiate));
			nextRoad.g = 0;
			nextRoad.tagged = false;
			nextRoad.insV = true;
		}
		else if (this.pooc.counthill < 20)
		{
			// 1 or 2 leads to a plane with prev 3 or 4. 3 leads to curve R, 5 (the first piece
			// after the climb) to R or L at even odds, and anything else to L.
			if (this.prev == 1 || this.prev == 2)
			{
				this.Place(this.pooc.isCoinPlaneFree, this.prev + 2);
			}
			else if (this.prev == 3 || (this.prev == 5 && UnityEngine.Random.Range(0, 2) == 0))
			{
				this.Place(this.pooc.isCoinCurveRFree, 2);
			}
			else
			{
				this.Place(this.pooc.isCoinCurveLFree, 1);
			}
			// Counts every attempt, including ones where no free piece was found.
			this.pooc.counthill++;
		}
		// After 20 pieces, or when the wanted piece was not free, the way-back piece ends the
		// descent and the count restarts.
		if (!this.coin)
		{
			this.Place(this.pooc.isCoindownFree, 6);
			this.pooc.counthill = 0;
		}
		if (this.coin)
		{
			this.coin.transform.position = this.child.position;
			this.coin.transform.rotation = this.child.rotation;
		}
		return this.coin;
	}

	/// <summary>
	/// Leaves coin null when nothing matches free, which lets the caller fall back.
	/// </summary>
	void Place(Predicate<GameObject> free, int next)
	{
		this.coin = this.pooc.coinPoolb.Find(free);
		if (this.coin)
		{
			this.coin.SetActive(true);
			((AppleInstantiate_Hill_Down)this.coin.GetComponent(typeof(AppleInstantiate_Hill_Down))).prev = next;
		}
	}
}
