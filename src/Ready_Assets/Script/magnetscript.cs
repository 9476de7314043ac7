/*
 * A magnet pickup that each physics step measures its offset to an assigned target and, within 2
 * units, turns on the magnet effect, pool power, score flag and sound before deactivating itself.
 * If the target has passed it, it deactivates without granting power. It also bobs vertically.
 */
using UnityEngine; 

[System.Serializable]
public class magnetscript : MonoBehaviour
{
	public float ty;
	public float time;
	public float timea;
	private GameObject oTarget;
	public GameObject target;
	public Vector3 dist ;
	public Vector3 distA;
	public float dis;
	public bool act = true;
	public Vector3 scale;
	public bool noCollider = true;
	public int div ;
	public int vid ;
	
	public float dot ;
	public Vector3 disnorm ;
	public pool_Magnet poolm;
	
	public GameObject tempTarget; 
	
	public fruitcollection score;
	public SoundController sC;
	public GameObject mageffect;
	
	
	
	public void  Start (){
		time = 0;
		// Requires an object named RoadSpawner carrying pool_Magnet, since both deactivation
		// branches write to poolm.
		poolm = (pool_Magnet)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Magnet));
		scale = this.transform.localScale ; 
	}
	public void  FixedUpdate (){
		
		if (target) {
			dist = target.transform.position - this.transform.position ; 
			disnorm = Vector3.Normalize(dist);
			dot = Vector3.Dot(disnorm, target.transform.forward);
			dis = dist.magnitude ; 
			
			tempTarget = target ; 
			
			if (!(dis >= 2)){
				
				mageffect.SetActive(true ) ; 
				poolm.magnetPower = true ; 
				poolm.time = 0;
				score.mag = true ; 
				sC.magnet() ; 
				this.gameObject.SetActive(false ) ; 
				
			}
			
			else if (!(dis <= 5) && !(dot <= 0.5f))
			{
					// Reached beyond 5 units when the target's forward aligns with the
					// pickup-to-target direction (dot above 0.5), meaning the target is moving
					// away.
					poolm.time = 0;
					this.gameObject.SetActive(false ) ; 
			}
		}
		
		// ty spans -6.4 to 7.6, so each step shifts y by about -0.021 to +0.025.
		ty = Mathf.Sin(timea) * 7 + 0.6f;
		timea = timea + Time.deltaTime * 7;
		Vector3 position = this.transform.position;
		position.y = position.y + ty / 300;
		this.transform.position = position;
		
	}
	public void  OnEnable (){
		time = 0;
	}
}
