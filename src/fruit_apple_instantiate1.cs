/*
 * Each time the object is enabled, it picks one of four fruit pools at random and, one frame
 * later, activates free items from that pool. The first three pools get a row of ten items, and
 * the fourth gets a single item. Update starts the placing coroutine once per enable, guarded by
 * ins, which OnEnable re-arms.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Collections;
using Boo.Lang;

[Serializable]
public class fruit_apple_instantiate1 : MonoBehaviour
{
	public GameObject target;
	public Vector3 dist;
	public float dis;
	private bool ins;
	public pool_Apple poolA;
	public pool_Orange poolB;
	public pool_Mango poolC;
	public pool_Jack poolD;
	public int posrand;
	public int fruitrand;
	public GameObject coinPrefab;
	public Transform pos;
	public object pool;
	public int i;
	public GameObject coin;

	public fruit_apple_instantiate1()
	{
		ins = true;
	}

	public virtual void Start()
	{
		target = GameObject.Find("Scooter");
		// Integer Random.Range excludes its upper bound, so this gives 1 to 3. Unity runs Start
		// after the first OnEnable, so the first run never uses the fourth pool.
		fruitrand = UnityEngine.Random.Range(1, 4);
		posrand = UnityEngine.Random.Range(1, 3);
	}

	public virtual void OnEnable()
	{
		// This gives 1 to 4, so later re-enables can also pick the fourth pool.
		fruitrand = UnityEngine.Random.Range(1, 5);
		posrand = UnityEngine.Random.Range(1, 3);
		i = 0;
		ins = true;
	}

	public virtual void Update()
	{
		if (ins == true)
		{
			StartCoroutine(InstantiateCoin());
			ins = false;
		}
	}

	public virtual IEnumerator InstantiateCoin()
	{
		{
			if (fruitrand == 1)
			{
				pos = transform.Find("FruitPlace1");
			}
			else if (fruitrand == 2)
			{
				pos = transform.Find("FruitPlace2");
			}
			else if (fruitrand == 3)
			{
				pos = transform.Find("FruitPlace3");
			}
		}
		// Waits one frame before activating any pool items.
		yield return null;
		{
			if (fruitrand == 1)
			{
				for (i = 0; i < 10; i++)
				{
					// Takes the first item that the pool's IsCoinFree accepts; when none is free,
					// this step places nothing.
					coin = poolA.fruitpool.Find(poolA.IsCoinFree);
					if (coin)
					{
						coin.SetActive(true);
						// Items sit 10 units apart along pos.forward, from -50 at i = 0 to +40 at
						// i = 9.
						coin.transform.position = pos.position + pos.forward * -50 + pos.forward * i * 10;
						coin.transform.rotation = transform.rotation;
					}
				}
			}
			else if (fruitrand == 2)
			{
				for (i = 0; i < 10; i++)
				{
					coin = poolB.fruitpool.Find(poolB.IsCoinFree);
					if (coin)
					{
						coin.SetActive(true);
						coin.transform.position = pos.position + pos.forward * -50 + pos.forward * i * 10;
						coin.transform.rotation = transform.rotation;
					}
				}
			}
			else if (fruitrand == 3)
			{
				for (i = 0; i < 10; i++)
				{
					coin = poolC.fruitpool.Find(poolC.IsCoinFree);
					if (coin)
					{
						coin.SetActive(true);
						coin.transform.position = pos.position + pos.forward * -50 + pos.forward * i * 10;
						coin.transform.rotation = transform.rotation;
					}
				}
			}
			else if (fruitrand == 4)
			{
				coin = poolD.fruitpool.Find(poolD.IsCoinFree);
				if (coin)
				{
					coin.SetActive(true);
					// Only one item is placed, 6 units above pos.
					coin.transform.position = pos.position + Vector3.up * 6;
					coin.transform.rotation = transform.rotation;
				}
			}
		}
	}

	public virtual void Main()
	{
	}
}
