/*
 * Keeps the rider on a seat object each frame and drives its Animator from scooter and power-up
 * state: super pose when both magnet flags are set, lean, jump, and random idle variants.
 */
using UnityEngine;

[System.Serializable]
public class sardarscript : MonoBehaviour {
	
	
	
	public float rotz;
	
	
	private Animator anim;
	
	public scooterScr scoot;
	
	public GameObject sardarpos;
	
	public GameObject steering;
	public float steer;
	
	
	
	
	public float jumpTime;
	public bool jumpDone;
	
	
	public bool Begin;
	
	public float time;
	
	public fruitcollection aswitch;
	
	public int atakState ;
	public AnimatorStateInfo currentBaseState;
	
	public float idletime;
	
	public int ran=1;
	
	public pool_Magnet poom;
	
	public GameObject kape;
	
	void Start () {
	
		anim = GetComponent(typeof(Animator)) as Animator;
		scoot=GameObject.Find("Scooter").GetComponent<scooterScr>();
		aswitch=GameObject.Find("Scooter").GetComponent<fruitcollection>();
		
		
		atakState = Animator.StringToHash("Base Layer.idle");
	
		poom = (pool_Magnet) GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Magnet));	
		
		
		
	}
	
	
	void Update () {
	
		bool ud=true;
		
		
		
		if(poom.supPowert==ud && poom.supPower==ud){
			
			
			
			
			anim.SetBool("supersardar",true);
			
		}
		else{
			anim.SetBool("supersardar",false);
		}
		
		steer=scoot.sardarbank;
		
		Vector3 tempAnglesX=transform.localEulerAngles;
		tempAnglesX.x=sardarpos.transform.eulerAngles.x;
		transform.localEulerAngles=tempAnglesX;
		Vector3 tempAnglesY=transform.localEulerAngles;
		tempAnglesY.y=sardarpos.transform.eulerAngles.y;
		transform.localEulerAngles=tempAnglesY;
		rotz=sardarpos.transform.eulerAngles.z;
		
		transform.position=sardarpos.transform.position;
		// Z is eased rather than copied: each frame moves Time.deltaTime*7 of the way, about 0.117
		// at 60 fps, and LerpAngle takes the short way round 360.
		float tempZ=Mathf.LerpAngle(transform.localEulerAngles.z,rotz,Time.deltaTime*7);
		Vector3 tempAnglesZ=transform.localEulerAngles;
		tempAnglesZ.z=tempZ;
		transform.localEulerAngles=tempAnglesZ;
	
		
		
		// Ran stays 0 except on the frame idletime passes 3; the value sent is the one picked on
		// the previous trigger, starting at 1.
		if(idletime>3){
			
			anim.SetInteger("Ran",ran);
			ran=Random.Range(1,4);
			idletime=0;
		}
		else{
			anim.SetInteger("Ran",0);
		
		}
		
		
		if(anim.GetBool("Collide")==false){
			
			anim.SetFloat("Bank",steer);
		}
		
		currentBaseState = anim.GetCurrentAnimatorStateInfo(0);
		// idletime grows only while the base layer is in idle and resets otherwise, so the
		// 3-second trigger needs uninterrupted idle.
		if(currentBaseState.nameHash == atakState){
			
			idletime+=Time.deltaTime;
			
		}
		else{
			idletime=0;
		}
		
			
		if(scoot.jumpc==ud){
			anim.SetBool("Jump",true);	
		}
		else{
			anim.SetBool("Jump",false);	
		}
		
		
		
	
	}
	
	
	public virtual void Main (){ }
}
