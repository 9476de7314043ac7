/*
 * Spawns pickups from shared object pools each time this object is enabled. OnEnable rerolls the
 * fruit and position choices and re-arms the ins flag, so the next Update starts one
 * InstantiateCoin coroutine. That coroutine first places power-up coins from the pool_Magnet pools
 * once their timers pass set limits. It then waits one frame and lays fruit from one of four fruit
 * pools at a chosen FruitPlace child. Pool entries are taken with List.Find and each pool's free
 * test, so a null result just skips that item.
 */
using UnityEngine; 
using System.Collections; 

[System.Serializable]
public class fruit_apple_instantiate_forest : MonoBehaviour
{
	public GameObject target;
	public Vector3 dist ;
	public float dis;
	private bool ins = true;
	public pool_Apple poolA;
	public pool_Orange poolB;
	public pool_Mango poolC;
	public pool_Jack poolD;
	public int posrand ;
	public int fruitrand ;
	
	public GameObject coinPrefab;
	public Transform pos;
	public Transform pos1;
	public System.Object pool;

	public int i;
	public GameObject coin;
	
	public pool_Magnet poolm;
	public GameObject coinM;
	public GameObject coinS;
	public GameObject coinSa;
	
	public  void Start ()
	{
		target = GameObject.Find ("Scooter") ;
		// Integer Random.Range excludes its maximum, so fruitrand is 1–3 and posrand 1–2 here.
		// Start runs after the first OnEnable, so these rolls replace that call's rolls on first
		// activation.
		fruitrand = Random.Range(1,4) ;
		posrand = Random.Range(1,3) ;
		poolm = (pool_Magnet)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Magnet));
	}
	
	public  void OnEnable ()
	{
		// On later reactivations fruitrand is 1 or 2 and posrand is 1 or 2.
		fruitrand = Random.Range(1,3) ;
		posrand = Random.Range(1,3) ;
		i = 0 ;
		ins = true ;
		
	}


	public  void Update ()
	{
		// Clearing ins after starting the coroutine limits spawning to one run per enable.
		if ( ins == true)
		{
			StartCoroutine(this.InstantiateCoin());
			ins = false ;
		}
	}
		
	public virtual void  instantiateM (){
		// The item is placed 25 units behind FruitPlace2 along its forward axis and 6 units up,
		// and takes this object's local rotation.
		coinM = poolm.coinPoolM.Find(poolm.IsCoinFree) ;
		if (coinM)
		{
			coinM.SetActive(true ); 
			coinM.transform.position = transform.Find("FruitPlace2" ).position + transform.Find("FruitPlace2" ).forward * - 25 + Vector3.up * 6; 
			coinM.transform.localEulerAngles = this.transform.localEulerAngles ; 
		}
	}

	public virtual void  instantiateS (){
		coinS = poolm.coinPoolS.Find(poolm.IsCoinFree) ;
		if (coinS)
		{
			coinS.SetActive(true ); 
			coinS.transform.position = transform.Find("FruitPlace2" ).position + transform.Find("FruitPlace2" ).forward * - 25 + Vector3.up * 6; 
			// Only the yaw is copied, so the coin keeps its own x and z tilt.
			Vector3 angles = coinS.transform.localEulerAngles ;
			angles.y = this.transform.localEulerAngles.y ;
			Vector3 newAngles = angles ;
			coinS.transform.localEulerAngles = newAngles ; 
		}
	}
	
	public virtual void  instantiateSa (){
		coinSa = poolm.coinPoolSa.Find(poolm.IsCoinFree) ;
		if (coinSa)
		{
			coinSa.SetActive(true ); 
			coinSa.transform.position = transform.Find("FruitPlace3" ).position + transform.Find("FruitPlace3" ).forward * - 25 + Vector3.up * 6; 
			coinSa.transform.localEulerAngles = this.transform.localEulerAngles ; 
		}
	}
	
	
	public virtual IEnumerator  InstantiateCoin (){
		
		// Each timer is reset to zero whether or not the pool had a free coin to place.
		if (poolm.time > 25)
			{
					instantiateM();
					poolm.time = 0; 
			}
			
		
		if (poolm.savetime > 60)
			{
					instantiateSa();
					poolm.savetime = 0; 
			}
			
		if (poolm.suptime > 35)
			{
					instantiateS();
					poolm.suptime = 0; 
			}
			
			{
				// Place 3 also sets pos1, which is cleared at the end without being read here.
				var place = posrand;
				if (place == 1)
				{
						pos = transform.Find ("FruitPlace1" ); 
				}
				else {
					if (place == 2)
					{
							pos = transform.Find ("FruitPlace2" ); 
					}
					else {
						if (place == 3)
						{
								pos = transform.Find ("FruitPlace3" ); pos1 = transform.Find ("FruitPlace2" ); 
						}
					}
				}
			}
			// Waits one frame between the power-up placement and the fruit placement.
			yield return null ; 
			
		{
			var fruit = fruitrand;
			if (fruit == 1)
			{
					i = 0 ;
					// Ten fruit are spaced 10 units apart along pos.forward, starting 50 units
					// behind pos. For example, i = 0 gives −50 and i = 9 gives +40. Each fruit
					// gets timea = i * 18, so the values run 0, 18 … 162.
					while (i < 10)
					{
						coin = poolA.fruitpool.Find(poolA.IsCoinFree) ;
						if (coin)
						{
							coin.SetActive(true ) ; 
							coin.transform.position = pos.position + pos.forward * - 50 + pos.forward * i * 10;; 
							coin.transform.rotation = this.transform.rotation ; 
							((applescript)coin.GetComponent(typeof(applescript))).timea = i * 18 ; 
						}
						i ++;
					}
			}
			else {
				if (fruit == 2)
				{
						i = 0 ;
						while (i < 10)
						{
							coin = poolB.fruitpool.Find(poolB.IsCoinFree) ;
							if (coin)
							{
								coin.SetActive(true ); 
								coin.transform.position = pos.position + pos.forward * - 50 + pos.forward * i * 10; 
								coin.transform.rotation = this.transform.rotation ; 
								((applescript)coin.GetComponent(typeof(applescript))).timea = i * 18 ; 
							}
							i ++;
						}
				}
				else {
					if (fruit == 3)
					{
							i = 0 ;
							while (i < 10)
							{
								coin = poolC.fruitpool.Find(poolC.IsCoinFree) ;
								if (coin)
								{
									coin.SetActive(true ); 
									coin.transform.position = pos.position + pos.forward * - 50 + pos.forward * i * 10; 
									coin.transform.rotation = this.transform.rotation ; 
									((applescript)coin.GetComponent(typeof(applescript))).timea = i * 18 ; 
								}
								i ++;
							}
					}
					else {
						// This branch places a single item 6 units above pos, and sets no timea.
						if (fruit == 4)
						{
								coin = poolD.fruitpool.Find(poolD.IsCoinFree) ;
								if (coin)
								{
									coin.SetActive(true ); 
									coin.transform.position = pos.position + Vector3.up * 6; 
									coin.transform.rotation = this.transform.rotation ; 
								}
						}
					}
				}
			}
		}
		// Clearing pos means the next run must pick its placement again.
		pos = null;
		pos1 = null;
	}

	
	
}
