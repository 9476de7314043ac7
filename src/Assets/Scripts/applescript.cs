/*
 * Runs a collectible pickup that, on each physics step, measures its distance to target and its
 * position relative to the way target faces. Within 3 units it adds to score.scoren, resets
 * score.time, sets score.done and deactivates itself. When more than 5 units away and behind the
 * target it deactivates without scoring. Otherwise, while the pool_Magnet found on "RoadSpawner"
 * has magnetPower, it is pulled toward a target within 30 units and shrinks toward scale 1. A sine
 * bob is applied every step, whether or not target is set.
 */
using UnityEngine;

[System.Serializable]
public class applescript : MonoBehaviour {

	public float ty;
	public float time;
	public float timea;
	public GameObject target;
	public Vector3 dist;
	public Vector3 distA;
	public float dis;
	public bool act;
	public bool noCollider;
	public int div;
	public int vid;
	public float dot;
	public Vector3 disnorm;
	GameObject oTarget;
	public GameObject tempTarget;
	public fruitcollection score;
	public pool_Magnet poolm;
	public Vector3 coinvelo;
	public int multiplier;

	public applescript ()
	{
		act = true;
		noCollider = true;
		multiplier = 1;
	}

	public virtual void  Start ()
	{
		time = 0;
		poolm = (pool_Magnet) GameObject.Find ("RoadSpawner").GetComponent(typeof(pool_Magnet));
	}

	public virtual void  FixedUpdate ()
	{
		if((target))
		{	
			dist = target.transform.position - transform.position;
			disnorm = Vector3.Normalize(dist);
			dot = Vector3.Dot(disnorm,target.transform.forward);
			dis = dist.magnitude;
			tempTarget = target;
			if(dis<3)
			{
				// The score multiplier is only applied while mulPower is on; otherwise each pickup
				// adds exactly 1.
				multiplier = score.multiplier;
				if(poolm.mulPower==true)
					score.scoren = score.scoren +1*multiplier;
				else	
					score.scoren = score.scoren +1;
				score.time = 0;
				score.done = true;
				transform.localScale = new Vector3(2,2,2);
				gameObject.SetActive(false);
			}else if(dis>5 && dot>0.5f ){
				transform.localScale = new Vector3(2,2,2);
				gameObject.SetActive(false);		
			}else if(poolm.magnetPower==true && dis <30){
				
				transform.position = Vector3.SmoothDamp(transform.position,target.transform.position, ref coinvelo, 0.04f);
				transform.localScale = Vector3.Lerp(transform.localScale, new Vector3(1,1,1), 0.2f);
		    }
		}
		// ty swings between -6.4 and 7.6, so each step nudges y by at most about 0.025 units.
		ty = Mathf.Sin(timea)*7+0.6f;
		timea += Time.deltaTime*7;
		Vector3 pos = transform.position;
		pos.y = transform.position.y +ty/300;
		transform.position = pos;
	}
	
	public virtual void  OnEnable (){
		time = 0;
		transform.localScale = new Vector3(2,2,2);
	}
}
