/*
 * Makes a floating pickup that is placed at a fixed local offset when enabled, bobs each physics
 * step, and measures its distance to "Scooter/Scooter_Dummy". If the scooter comes within 3.5
 * units, it shows the ready texture and plays the magic sound. If the scooter has passed more than
 * 5 units beyond it, it resets pool_Magnet's timer instead. Either way settut clears the
 * "tutorial" preference and deactivates the pickup one frame later.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class Tsupcript : MonoBehaviour {
	public float ty;
	public float time;
	public float timea;
	public GameObject target;
	public Vector3 dist;
	public Vector3 distA;
	public float dis = 5f;
	public bool act = true;
	public Vector3 scale;
	public bool noCollider = true;
	public int div;
	public int vid;
	public float dot;
	public Vector3 disnorm;
	public pool_Magnet poolm;
	GameObject oTarget;
	public GameObject tempTarget;
	public fruitcollection score;
	public Material g1;
	public GameObject cape;
	public scooterScr scooter;
	public SoundController sC;
	public GUITexture ready;
	void Start () {
		target = GameObject.Find("Scooter/Scooter_Dummy");
		time = 0;
		poolm = (pool_Magnet)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Magnet));
		scale = transform.localScale;
	}
	void OnEnable () {
		transform.localPosition= new Vector3(0,-0.02775788f,150.24875f);
		
		time = 0;
	}
	void FixedUpdate()
	{
		
		// ty ranges from -6.4 to 7.6, so the step moves between -0.021 and +0.025 units. The 0.6
		// offset adds a small net rise of 0.002 per step.
		ty=Mathf.Sin(timea)*7+0.6f;
		timea+=Time.deltaTime*7;
		transform.position=new Vector3(transform.position.x,transform.position.y+(ty/300),transform.position.z);
							           
		if(target){
			dist = target.transform.position-transform.position;
			disnorm = Vector3.Normalize(dist);
			// A dot product above 0.5 means the pickup lies behind the scooter's forward
			// direction, so the scooter has passed it.
			dot = Vector3.Dot(disnorm,target.transform.forward);
			dis = dist.magnitude;
			tempTarget=target;
			if (dis<3.5f){
				ready.active = true;
				
				sC.magic();
				
				StartCoroutine(settut());
				
			}
			else if(dis>5f && dot>0.5f){
				poolm.time = 0;
				
					StartCoroutine(settut());

			}
		}
	}
	public IEnumerator settut(){
		PlayerPrefs.SetInt("tutorial",0);
		yield return null;
		gameObject.SetActive(false);
		
	}
}
