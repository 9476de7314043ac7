/*
 * Lays road pieces ahead of the scooter from the RoadSpawner pools, each placed at the previous
 * piece's Child transform. A piece the scooter stands on is tagged; after the scooter leaves it,
 * the piece turns off two seconds later unless hitscript reports a hit.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class forestInstantiate : MonoBehaviour
{
	public scooterScr target;

	public pool_F poof;

	public pool_A pooa;

	public GameObject coin;

	public Transform child;

	public Vector3 dist;

	public float dis;

	public float dot;

	public bool inst = true;

	public bool tagged;

	public int g = 1;

	public collision hitscript;

	public virtual void Start()
	{
		poof = (pool_F)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_F));
		pooa = (pool_A)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_A));
		child = transform.Find("Child");
	}

	public virtual void OnEnable()
	{
		tagged = false;
		inst = true;
		g = 1;
	}

	public virtual void Update()
	{
		dist = target.transform.position - transform.position;
		dis = dist.magnitude;
		dot = Vector3.Dot(Vector3.Normalize(dist), target.transform.forward);
		// dot turns positive once the scooter has passed the piece, so the successor spawns within
		// 100 units on approach or at the latest when passed; inst allows only one.
		if (inst && g == 0 && ((dis < 100f && dot < 0f) || dot > 0f))
		{
			InstantiateCoin();
			inst = false;
		}
		if (target.ground.transform.root == transform && !tagged)
		{
			tagged = true;
		}
		if (tagged && target.ground.transform.root != transform && !(Time.timeScale <= 0.5f))
		{
			tagged = false;
			StartCoroutine(Destroy());
		}
	}

	public virtual IEnumerator Destroy()
	{
		yield return new WaitForSeconds(2f);
		if (!hitscript.hit)
		{
			inst = true;
			gameObject.SetActive(false);
		}
	}

	//forest pieces up to the limit of the road's count, then the tunnel back to the highway
	public virtual void InstantiateCoin()
	{
		// count rises before the test: 23 becomes 24, still a forest piece; 24 becomes 25, so a
		// tunnel.
		poof.count = poof.count + 1;
		coin = null;
		if (poof.count < 25)
		{
			coin = poof.coinPoolf.Find(poof.IsCoinFree);
			if (!coin)
			{
				coin = poof.coinPoolf.Find(poof.IsCoinHFree);
			}
		}
		if (coin)
		{
			coin.SetActive(true);
			forestInstantiate nextRoad = coin.GetComponent<forestInstantiate>();
			// Set after SetActive because activation runs OnEnable, which resets g to 1.
			nextRoad.g = 0;
			nextRoad.tagged = false;
		}
		else
		{
			coin = pooa.coinPoola.Find(pooa.isCoinTunnelFree);
			coin.SetActive(true);
		}
		coin.transform.position = child.position;
		coin.transform.rotation = child.rotation;
	}
}
