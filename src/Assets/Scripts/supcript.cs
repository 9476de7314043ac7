/*
 * Power-up pickup that bobs in place and watches the scooter dummy found in Start. Within 2 units
 * it sets the power flags on the RoadSpawner's pool_Magnet and on fruitcollection, shows the
 * rider's cape, plays a sound and hides itself; once passed, it hides without granting anything.
 */
using UnityEngine;

[System.Serializable]
public class supcript : MonoBehaviour {

	public float ty;
	public float time;
	
	public float timea;
	
	public GameObject target;
	
	public Vector3 dist;
	
	public Vector3 distA;
	
	public float dis = 5;
	
	public bool act = true;
	
	public Vector3 scale;
	
	public bool noCollider = true;
	
	public int div;
	
	public int vid;
	
	public float dot;
	
	public Vector3 disnorm;
	
	public pool_Magnet poolm;
	
	private GameObject oTarget;
	
	public GameObject tempTarget;
	
	public fruitcollection score;
	
	
	public Material g1;

	public GameObject cape;

	public scooterScr scooter;

	public SoundController sC;
	// Use this for initialization
	public virtual void   Start () {
		target = GameObject.Find ("Scooter/Scooter_Dummy");
		time = 0;
		poolm = (pool_Magnet)GameObject.Find ("RoadSpawner").GetComponent (typeof(pool_Magnet));
		scale = transform.localScale;
	}
	
	// Update is called once per frame
	public virtual void   FixedUpdate () {
	
		// ty swings between -6.4 and 7.6, so after dividing by 300 each step moves the object by
		// at most about 0.025 units.
		ty = Mathf.Sin (timea)*7 + 0.6f;
		timea += Time.deltaTime * 7;
		
		float fy = transform.position.y + ty/300;
		Vector3 sosUp;
		sosUp = transform.position;
		sosUp.y = fy;
		transform.position = sosUp;
		
		if(target)
		{
	
		dist = target.transform.position - transform.position;
		disnorm = Vector3.Normalize (dist);
		dot = Vector3.Dot(disnorm, target.transform.forward);
		
		dis = dist.magnitude;
		tempTarget = target;
		
		if(dis < 2 )
		{
		poolm.supPower = true;
		poolm.suptime = 0;
		score.sup = true;
		capeactive ();
		sC.magic ();
		gameObject.SetActive(false);
		}
		
		else if(dis > 5 && dot > 0.5f)
		{
		poolm.time = 0;
		gameObject.SetActive(false);
		}
		}
	
	}
	
	public virtual void   OnEnable () {
		
		time = 0;
	}
	
	public virtual void   capeactive () {
		 ((sardarscript)scooter.sardar.GetComponent (typeof(sardarscript))).kape.gameObject.SetActive (true);
	}
}
