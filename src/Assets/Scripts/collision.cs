/*
 * Reacts to the scooter's trigger contacts. Finish and Respawn tags dim or restore the light and
 * raise or lower the shadow by 130 units. Trucks, trees, rocks and forest rocks, while the
 * pool_Magnet's supPower is false, set hit, record the struck object and place and show the
 * explosion; while supPower is true they are cleared instead, with a sound, and a truck also adds
 * 500 to the distance score. Start must locate RoadSpawner before any trigger arrives.
 */
using UnityEngine;

[System.Serializable]
public class collision : MonoBehaviour {

	public GameObject temp;
	public Rigidbody rig;
	public GameObject temp1;
	public Rigidbody rig1;
	public GameObject target;
	public GameObject lit;
	public GameObject explode;
	bool timehit = true;
	public bool hit;
	public GameObject hittruck;
	public Transform shadow;
	public pool_Magnet poolm;
	public fruitcollection score;
	
	public scooterScr scoreD;
	public GameObject flyscore;
	public Animation flyanim;

	public Texture tex;
	public SoundController sC;
	public GameObject rock;
	public GameObject log1;

	public float relative;

	public Transform scoodum;
	public Vector3 dist;
	public bool topcollide;
	public Vector3 scoovec;
	public float disnorm;
	// Use this for initialization
	public virtual void  Start ()
	{
		poolm = (pool_Magnet) GameObject.Find ("RoadSpawner").GetComponent(typeof(pool_Magnet));
		score = (fruitcollection) this.gameObject.GetComponent(typeof(fruitcollection));
	}
	
	public virtual void  OnEnable ()
	{
		// Each enable restores full light and clears topcollide.
		lit.light.intensity = 0.9f;
		topcollide = false;
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	}

	public virtual void  OnTriggerEnter ( Collider oth  ){
		// condi is true, so comparing with it is the same as testing supPower directly.
		bool condi = true;
		if(oth.gameObject.tag == "Finish")
		{
			
			lit.light.intensity = 0.2f;
			Vector3 shadowPos = shadow.localPosition;
			shadowPos.y = shadowPos.y+130;
			shadow.localPosition = shadowPos;
		}
		else if(oth.gameObject.tag == "Respawn")
		{	lit.light.intensity = 0.9f;
			Vector3 shadowPos = shadow.localPosition;
			shadowPos.y = shadowPos.y-130;
			shadow.localPosition = shadowPos;
		}	
		if(oth.gameObject.tag=="truck" && !(poolm.supPower))
		{
			hit = true;
			hittruck = oth.gameObject.transform.root.gameObject; 
			// Direction to the truck and the scooter's facing are both flattened to the ground
			// plane before comparing.
			dist = oth.gameObject.transform.position-scoodum.position;
		
			dist.y = 0;
			dist.Normalize();
			scoovec = (transform.root.forward);
			scoovec.y = 0;
			scoovec.Normalize();
			// Vector3.Angle is unsigned, so the side comes from the cross product: within 7.5
			// degrees disnorm is 0; otherwise, for a truck ahead and to the right,
			// Cross((0,0,1),(0.5,0,0.87)) has y 0.5, giving -1.
			float angle = Vector3.Angle(dist,scoovec);
			if(angle>7.5f || angle<-7.5f)
			{
				Vector3 cross = Vector3.Cross(scoovec, dist);
				if(cross.y<=0)
				{
					disnorm = 1;
				}
				else{
					disnorm = -1;
				}
			}
			else{
				disnorm = 0;
			}
				
			if((oth.gameObject).name == "topcollider" )
			{
				topcollide = true;
			}
			// Truck explosions sit one unit behind and pitch 110 degrees; other obstacles use no
			// back offset and 90 degrees.
			explode.transform.position = transform.position + Vector3.up*2+transform.forward*(-1);
			explode.transform.forward = target.transform.forward;
			Vector3 euler = explode.transform.eulerAngles;
			euler.x = euler.x + 110;
			explode.transform.eulerAngles = euler;
			euler = explode.transform.eulerAngles;
			euler.y = euler.y + 180;
			explode.transform.eulerAngles = euler;
			explode.SetActive(true);	
			timehit = false;
		}
		else if(oth.gameObject.tag=="truck" && (poolm.supPower == condi))
		{
			// Ramming a truck with supPower adds 500 and shows tex on the flying score.
			scoreD.dist = scoreD.dist + 500;
			sC.Explod();
			Texture2D texture = (Texture2D)tex;
			flyscore.renderer.material.SetTexture("_MainTex",tex);
			flyanim.Play();
		}
		else if(oth.gameObject.tag=="tree" && !(poolm.supPower))
		{
			hit = true;
			// Trees record their parent, forest rocks themselves, trucks and rocks their root.
			hittruck = oth.transform.parent.gameObject; 
			explode.transform.position = transform.position + Vector3.up*2;
			explode.transform.forward = target.transform.forward;
			Vector3 euler = explode.transform.eulerAngles;
			euler.x = euler.x + 90;
			explode.transform.eulerAngles = euler;
			euler = explode.transform.eulerAngles;
			euler.y = euler.y + 180;
			explode.transform.eulerAngles = euler;
			explode.SetActive(true);	
			timehit = false;
		}
		else if(oth.gameObject.tag=="forest_rock" && !(poolm.supPower))
		{
			hit = true;
			hittruck = oth.gameObject; 
			explode.transform.position = transform.position + Vector3.up*2;
			explode.transform.forward = target.transform.forward;
			Vector3 euler = explode.transform.eulerAngles;
			euler.x = euler.x + 90;
			explode.transform.eulerAngles = euler;
			euler = explode.transform.eulerAngles;
			euler.y = euler.y + 180;
			explode.transform.eulerAngles = euler;
			explode.SetActive(true);	
			timehit = false;
		}
		else if(oth.gameObject.tag=="rock" && !(poolm.supPower))
		{
			hit = true;
			hittruck = oth.gameObject.transform.root.gameObject; 
			explode.transform.position = transform.position + Vector3.up*2;
			explode.transform.forward = target.transform.forward;
			Vector3 euler = explode.transform.eulerAngles;
			euler.x = euler.x + 90;
			explode.transform.eulerAngles = euler;
			euler = explode.transform.eulerAngles;
			euler.y = euler.y + 180;
			explode.transform.eulerAngles = euler;
			explode.SetActive(true);	
			timehit = false;
		}
		else if(oth.gameObject.tag=="tree" && (poolm.supPower == condi))
		{
			// With supPower a tree's parent is hidden and log1 is shown.
			oth.gameObject.transform.parent.gameObject.SetActive(false);
			log1.SetActive(true);
			sC.Texplod();
		}
		
		// A separate if; only this branch matches forest_rock with supPower, starting that
		// object's hide coroutine.
		if(oth.gameObject.tag=="forest_rock" && (poolm.supPower == condi))
		{
			StartCoroutine(((hide)oth.gameObject.GetComponent(typeof(hide))).destroy());	
			sC.Rexplod();
			rock.SetActive(true);
		}
	}
}
