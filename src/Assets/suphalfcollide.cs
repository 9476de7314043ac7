/*
 * Replaces a half-curve road piece when the scooter hits it while a magnet super power is on.
 * Start finds the magnet, A and F pools on the object named RoadSpawner. FixedUpdate caches the
 * power flag and the root's pose. The trigger handler plays an explosion sound and shows rock. It
 * then takes a piece from pool A, or from pool F when halfcurve.forest is set, and places it at
 * the cached pose. Finally it turns off the root and its two coins and shows coleffect.
 */
using System;
using UnityEngine;



[Serializable]
public class suphalfcollide : MonoBehaviour {


	public GameObject		coin;
	public pool_Magnet		mag;
	public pool_A			pooa;
	
	public GameObject		coleffect;
	
		public bool supPower;
		
		public GameObject	insta; 
		public Vector3		pos;
		public Quaternion	rot;

	public GameObject				rock;
	public SoundController			sC;

	public HalfCurve_Instantiate	halfcurve;
	public pool_F					poof;

	
	public void Start () {
	
	mag = GameObject.Find("RoadSpawner").GetComponent<pool_Magnet>();
	pooa = GameObject.Find("RoadSpawner").GetComponent<pool_A>();
	poof = GameObject.Find("RoadSpawner").GetComponent<pool_F>();
	}

	/// <summary>
	/// The trigger handler reads these cached copies. They hold the values from the most recent
	/// physics step, not a fresh read at impact.
	/// </summary>
	public void FixedUpdate () {
	
		supPower = mag.supPower;
			
		pos = transform.root.position;
		rot = transform.root.rotation;
			
	}

	public void OnEnable() { 

		
		
	}

	public void OnTriggerEnter (Collider oth)
{
	
	bool supPow = true;
	
	 // Both conditions are needed: the super power must be on, and the entering object must be
	 // named exactly ScooterFrontCollider.
	 if(supPower == supPow && oth.gameObject.name == "ScooterFrontCollider") 
	 	{
	 	sC.Rexplod();
	 	rock.SetActive(true);
	 		if(!halfcurve.forest)
		 		{	
		 		// Takes the first pooled object that IsCoinHFree accepts from pool A.
		 		coin = pooa.coinPoola.Find(pooa.IsCoinHFree);
				
				coin.SetActive(true);
				coin.transform.position = pos;
				coin.transform.rotation = rot;
				
				// Resets the new piece's g to 0 before this segment is switched off.
				coin.GetComponent<AppleInstantiate>().g = 0;
				
				// Turning off the root also turns off this object, but the remaining lines still
				// run. GetComponent still reaches the inactive root's HalfCurve_Instantiate to
				// hide its coin and coin1.
				transform.root.gameObject.SetActive(false);
				
				transform.root.GetComponent<HalfCurve_Instantiate>().coin.SetActive(false);
				transform.root.GetComponent<HalfCurve_Instantiate>().coin1.SetActive(false);
				coleffect.SetActive(true);
	 		}
	 		else
	 		{
	 		coin = poof.coinPoolf.Find(poof.IsCoinHFree);
	 		coin.SetActive(true);
	 			// Clears the F pool's lorr flag before placing the forest piece.
	 			poof.lorr= false;
			// The forest piece is shifted 3.66 units along this object's right axis. For example,
			// a cached root at x = 0 with right pointing along +x puts it at x = 3.66.
			coin.transform.position = pos + transform.right*3.66f;

				coin.transform.rotation = rot;
				
				coin.GetComponent<forestInstantiate>().g = 0;
				
				transform.root.gameObject.SetActive(false);
				
				transform.root.GetComponent<HalfCurve_Instantiate>().coin.SetActive(false);
				transform.root.GetComponent<HalfCurve_Instantiate>().coin1.SetActive(false);
				coleffect.SetActive(true);
	 		}
	 	}
}
}
