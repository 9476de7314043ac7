using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class fruit_apple_instantiate_Tunnel : MonoBehaviour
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
	public Transform pos1;
	public object pool;
	public int i;
	public GameObject coin;
	public GameObject coinM;
	public GameObject coinS;
	public pool_Magnet poolm;
	public float rot;
	public float rot1;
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
		fruitrand = UnityEngine.Random.Range(1, 4);
		posrand = UnityEngine.Random.Range(1, 4);
		poolm = (pool_Magnet) GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Magnet));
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
		if ((bool) target)
		{
			dist = target.transform.position - transform.position;
			dis = dist.magnitude;
			if (ins == distance)
			{
				if (!(dis >= 110))
				{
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
					ins = false;
				}
			}
		}
	}

	public virtual void instantiateM()
	{
		coinM = poolm.coinPoolM.Find(new Predicate<GameObject>(poolm.IsCoinFree));
		if ((bool) coinM)
		{
			coinM.SetActive(true);
			coinM.transform.position = transform.Find("FruitPlace3").position + (transform.Find("FruitPlace3").forward * -50) + (Vector3.up * 6);
			coinM.transform.localEulerAngles = transform.localEulerAngles;
		}
	}

	public virtual void instantiateS()
	{
		coinS = poolm.coinPoolS.Find(new Predicate<GameObject>(poolm.IsCoinFree));
		if ((bool) coinS)
		{
			coinS.SetActive(true);
			coinS.transform.position = transform.Find("FruitPlace2").position + (transform.Find("FruitPlace2").forward * -50) + (Vector3.up * 6);
			float num = transform.localEulerAngles.y;
			Vector3 localEulerAngles = coinS.transform.localEulerAngles;
			localEulerAngles.y = num;
			coinS.transform.localEulerAngles = localEulerAngles;
		}
	}

	public virtual void InstantiateX()
	{
		coinX = poolm.coinPoolX.Find(new Predicate<GameObject>(poolm.IsCoinFree));
		if ((bool) coinX)
		{
			coinX.SetActive(true);
			coinX.transform.position = transform.Find("FruitPlace1").position + (transform.Find("FruitPlace1").forward * -50) + (Vector3.up * 6);
			coinX.transform.localEulerAngles = transform.localEulerAngles + new Vector3(90, 0, 0);
		}
	}

	public virtual IEnumerator InstantiateCoin()
	{
		int num = posrand;
		if (num == 1)
		{
			pos = transform.Find("FruitPlace1");
			rot = 20;
			pos1 = transform.Find("FruitPlace2");
			rot1 = 0;
		}
		else
		{
			if (num == 2)
			{
				pos = transform.Find("FruitPlace1");
				rot = 20;
				rot1 = -20;
				pos1 = transform.Find("FruitPlace3");
			}
			else
			{
				if (num == 3)
				{
					pos = transform.Find("FruitPlace3");
					rot = -20;
					rot1 = 0;
					pos1 = transform.Find("FruitPlace2");
				}
			}
		}

		yield return null;
		
		int num2 = fruitrand;
		if (num2 == 1)
		{
			for (i = 0; i < 11; i++)
			{
				coin = poolA.fruitpool.Find(new Predicate<GameObject>(poolA.IsCoinFree));
				if ((bool) coin)
				{
					coin.SetActive(true);
					if (curve != 1)
					{
						coin.transform.position = pos.position + (pos.forward * -50) + (pos.forward * i * 10);
						coin.transform.rotation = transform.rotation;
						float num3 = coin.transform.eulerAngles.y + rot;
						Vector3 eulerAngles = coin.transform.eulerAngles;
						Vector3 eulerAngles2 = new Vector3(eulerAngles.x, num3, eulerAngles.z);
						coin.transform.eulerAngles = eulerAngles2;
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
						float num4 = coin.transform.eulerAngles.y + rot;
						Vector3 eulerAngles3 = coin.transform.eulerAngles;
						Vector3 eulerAngles4 = new Vector3(eulerAngles3.x, num4, eulerAngles3.z);
						coin.transform.eulerAngles = eulerAngles4;
						((applescript) coin.transform.GetComponent(typeof(applescript))).timea = i * 18;
					}
				}

				coin1 = poolB.fruitpool.Find(new Predicate<GameObject>(poolB.IsCoinFree));
				if ((bool) coin1)
				{
					coin1.SetActive(true);
					if (curve != 1)
					{
						coin1.transform.position = pos1.position + (pos.forward * -50) + (pos.forward * i * 10);
						coin1.transform.rotation = transform.rotation;
						float num5 = coin1.transform.eulerAngles.y + rot;
						Vector3 eulerAngles5 = coin1.transform.eulerAngles;
						Vector3 eulerAngles6 = new Vector3(eulerAngles5.x, num5, eulerAngles5.z);
						coin1.transform.eulerAngles = eulerAngles6;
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
						float num6 = coin1.transform.eulerAngles.y + rot;
						Vector3 eulerAngles7 = coin1.transform.eulerAngles;
						Vector3 eulerAngles8 = new Vector3(eulerAngles7.x, num6, eulerAngles7.z);
						coin1.transform.eulerAngles = eulerAngles8;
						((applescript) coin1.transform.GetComponent(typeof(applescript))).timea = i * 18;
					}
				}
			}
		}
		else
		{
			if (num2 == 2)
			{
				for (i = 0; i < 11; i++)
				{
					coin = poolB.fruitpool.Find(new Predicate<GameObject>(poolB.IsCoinFree));
					if ((bool) coin)
					{
						coin.SetActive(true);
						if (curve != 1)
						{
							coin.transform.position = pos.position + (pos.forward * -50) + (pos.forward * i * 10);
							coin.transform.rotation = transform.rotation;
							float num7 = coin.transform.eulerAngles.y + rot;
							Vector3 eulerAngles9 = coin.transform.eulerAngles;
							Vector3 eulerAngles10 = new Vector3(eulerAngles9.x, num7, eulerAngles9.z);
							coin.transform.eulerAngles = eulerAngles10;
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
							float num8 = coin.transform.eulerAngles.y + rot;
							Vector3 eulerAngles11 = coin.transform.eulerAngles;
							Vector3 eulerAngles12 = new Vector3(eulerAngles11.x, num8, eulerAngles11.z);
							coin.transform.eulerAngles = eulerAngles12;
							((applescript) coin.transform.GetComponent(typeof(applescript))).timea = i * 18;
						}
					}

					coin1 = poolC.fruitpool.Find(new Predicate<GameObject>(poolC.IsCoinFree));
					if ((bool) coin1)
					{
						coin1.SetActive(true);
						if (curve != 1)
						{
							coin1.transform.position = pos1.position + (pos1.forward * -50) + (pos.forward * i * 10);
							coin1.transform.rotation = transform.rotation;
							float num9 = coin1.transform.eulerAngles.y + rot;
							Vector3 eulerAngles13 = coin1.transform.eulerAngles;
							Vector3 eulerAngles14 = new Vector3(eulerAngles13.x, num9, eulerAngles13.z);
							coin1.transform.eulerAngles = eulerAngles14;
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
							float num10 = coin1.transform.eulerAngles.y + rot;
							Vector3 eulerAngles15 = coin1.transform.eulerAngles;
							Vector3 eulerAngles16 = new Vector3(eulerAngles15.x, num10, eulerAngles15.z);
							coin1.transform.eulerAngles = eulerAngles16;
							((applescript) coin1.transform.GetComponent(typeof(applescript))).timea = i * 18;
						}
					}
				}
			}
			else
			{
				if (num2 == 3)
				{
					for (i = 0; i < 11; i++)
					{
						coin = poolC.fruitpool.Find(new Predicate<GameObject>(poolC.IsCoinFree));
						if ((bool) coin)
						{
							coin.SetActive(true);
							coin.transform.position = pos.position + (pos.forward * -50) + (pos.forward * i * 10);
							coin.transform.rotation = transform.rotation;
							float num11 = coin.transform.eulerAngles.y + rot;
							Vector3 eulerAngles17 = coin.transform.eulerAngles;
							Vector3 eulerAngles18 = new Vector3(eulerAngles17.x, num11, eulerAngles17.z);
							coin.transform.eulerAngles = eulerAngles18;
							((applescript) coin.transform.GetComponent(typeof(applescript))).timea = i * 18;
						}

						coin1 = poolA.fruitpool.Find(new Predicate<GameObject>(poolA.IsCoinFree));
						if ((bool) coin1)
						{
							coin1.SetActive(true);
							coin1.transform.position = pos1.position + (pos1.forward * -50) + (pos.forward * i * 10);
							coin1.transform.rotation = transform.rotation;
							float num12 = coin1.transform.eulerAngles.y + rot1;
							Vector3 eulerAngles19 = coin1.transform.eulerAngles;
							Vector3 eulerAngles20 = new Vector3(eulerAngles19.x, num12, eulerAngles19.z);
							coin1.transform.eulerAngles = eulerAngles20;
							((applescript) coin1.transform.GetComponent(typeof(applescript))).timea = i * 18;
						}
					}
				}
				else
				{
					if (num2 == 4)
					{
						coin = poolD.fruitpool.Find(new Predicate<GameObject>(poolD.IsCoinFree));
						if ((bool) coin)
						{
							coin.SetActive(true);
							coin.transform.position = pos.position + (Vector3.up * 6);
							coin.transform.rotation = transform.rotation;
							float num13 = coin.transform.eulerAngles.y + rot;
							Vector3 eulerAngles21 = coin.transform.eulerAngles;
							Vector3 eulerAngles22 = new Vector3(eulerAngles21.x, num13, eulerAngles21.z);
							coin.transform.eulerAngles = eulerAngles22;
						}
					}
				}
			}
		}
		
		pos = null;
		pos1 = null;
	}

	public virtual void Main()
	{
	}
}
