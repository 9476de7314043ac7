/*
 * Runs the timed power-ups (magnet, multiplier, sup/cape and rocket), each with its own timer that
 * counts up every frame. Start reads magnet, sup and multiplier durations from PlayerPrefs upgrade
 * levels. Update advances the magnet, multiplier and rocket timers, and FixedUpdate advances the
 * sup timer. In a power's last seconds a material's alpha flickers. Once a timer passes its
 * duration, a turnoff method clears the power's flag, and ending the rocket also chains into
 * ending sup power.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class pool_Magnet : MonoBehaviour {

	public GameObject coinPrefab;

	public List<GameObject> coinPoolM=new List<GameObject>();
	public List<GameObject> coinPoolS=new List<GameObject>();
	public List<GameObject> coinPoolX=new List<GameObject>();
	public List<GameObject> coinPoolSa=new List<GameObject>();
	
	public int count;
	public bool coinfree;
	
	
	public bool magnetPower;
	
	public bool supPower;
	public bool rocketPower;
	
	public bool mulPower;
	
	public Material g1;
	
	public GUITexture mulicon;
	
	public float maxtime;
	public float time;
	
	public float suptime;
	public float multtime;
	public float rockettime;
	public bool supPowert=true;
	public bool rocketPowert=true;
	
	
	public float plrprefmagtime;
	public float plrprefsuptime;
	public float plrprefrockettime;
	public float plrprefmultime;
	public float savetime;
	
	public GameObject RocketO;
	public GameObject ScooterO;
	
	public int xsuptime;
	
	public GameObject scootpart;
	public GameObject rocketpart;
	
	public scooterScr scoo;
	
	public GameObject scooter;
	
	public GameObject group;
	
	public SoundController sC;
	
	public Material capemat;
	public float capetime=0;
	
	public float magtime=0;
	public Material magmat;
	
	public GameObject mag;
	
	void Start () {
		magtimeF();
		suptimeF();
		multtimeF();
		scooter=GameObject.Find("Scooter");
	
	}
	
	void OnEnable(){
		
		int temp2=1;
		
		// Sets the cape and magnet materials to full alpha, so a flicker value left from an
		// earlier run does not carry over.
		Color tempColor=capemat.color;
		tempColor.a=temp2;
		capemat.color=tempColor;
		
		int temp3=1;
		Color tempColor2=magmat.color;
		tempColor2.a=temp3;
		magmat.color=tempColor2;
	}
	
	
	
	public virtual void magtimeF () {
		
		// Levels 0 to 4 map to 5, 10, 15, 20 and 25 seconds. A missing key reads as 0, giving 5
		// seconds. Any other stored value leaves the previous duration in place.
		int level=PlayerPrefs.GetInt("magcount");
		if(level==0){
			plrprefmagtime=5;
		}
		else if (level==1){
			plrprefmagtime=10;
		}
		else if (level==2){
			plrprefmagtime=15;
		}
		else if (level==3){
			plrprefmagtime=20;
		}
		else if (level==4){
		
		plrprefmagtime=25;
		}
		
		
	
	
	}
	public virtual void multtimeF () {
		
		int level=PlayerPrefs.GetInt("mulcount");
		if(level==0){
			plrprefmultime=5;
		}
		else if (level==1){
			plrprefmultime=10;
		}
		else if (level==2){
			plrprefmultime=15;
		}
		else if (level==3){
			plrprefmultime=20;
		}
		else if (level==4){
		
		plrprefmultime=25;
		}
		
		
	
	
	}
	
public virtual void suptimeF () {
		
		// xsuptime keeps a copy of the sup duration, which the rocket's end writes back into
		// plrprefsuptime.
		int level=PlayerPrefs.GetInt("supcount");
		if(level==0){
			plrprefsuptime=5;
			xsuptime=5;
		}
		else if (level==1){
			plrprefsuptime=10;
			xsuptime=10;
		}
		else if (level==2){
			plrprefsuptime=15;
			xsuptime=15;
		}
		else if (level==3){
			plrprefsuptime=20;
			xsuptime=20;
		}
		else if (level==4){
			plrprefsuptime=25;
			xsuptime=25;
		}
		
		
	
	
	}
	
	
		
	
	void FixedUpdate () {
	
		if(supPower==true){
			
			
			// Covers the last 3 seconds: with a 10-second duration, once suptime passes 7,
			// supPowert is cleared and the cape flickers on each fixed step.
			if(suptime>plrprefsuptime-3){
			
			supPowert=false;
			kapeflicker();
			
			
			}
			
			if(suptime<=plrprefsuptime){
			
			suptime+=Time.deltaTime;
			
			}
			else{
				// turnoffS clears supPower before its first yield, so this coroutine starts only
				// once per activation.
				StartCoroutine(turnoffS());
			}
		
		
		
		}
		else{
		suptime+=Time.deltaTime;
			
		}
	
	
	
	}
		


	
	
	void Update () {
	
	
	savetime+=Time.deltaTime;
	
		if(magnetPower==true){
			
			
		// The magnet flickers during its final 3 seconds, just as the cape does.
		if(time>plrprefmagtime-3){
			
			magflicker();
		}
			
			if(time<=plrprefmagtime){
			
			time+=Time.deltaTime;
			
			}
			else{
				turnoff();
			}
			
		}
		else{

			time+=Time.deltaTime;
			
		}
		
		
		
		if(mulPower==true){
			Color tempColor;
			tempColor=mulicon.color;
			// The same clamped sine sets red, green and blue, so the icon pulses in grey between
			// 0.2 and 0.6. For example, multtime 0 gives sin 0, which is clamped up to 0.2.
			tempColor.r=Mathf.Clamp(Mathf.Sin(multtime*5),0.2f,0.6f);
			mulicon.color=tempColor;
			
			Color tempColor2;
			tempColor2=mulicon.color;
			tempColor2.g=Mathf.Clamp(Mathf.Sin(multtime*5),0.2f,0.6f);
			mulicon.color=tempColor2;
			
			Color tempColor3;
			tempColor3=mulicon.color;
			tempColor3.b=Mathf.Clamp(Mathf.Sin(multtime*5),0.2f,0.6f);
			mulicon.color=tempColor3;
			
			
			
			if(multtime<=plrprefmultime){
			
			multtime+=Time.deltaTime;
			
			}
			else{
				turnoffM();
			}
			
			
			
		}
		else{
		
		multtime+=Time.deltaTime;
	
		// While the multiplier is off, the icon stays at the same 0.2 grey as the pulse's floor.
		float tempfloat1=0.2f;
		Color tempColor1=mulicon.color;
		tempColor1.r=tempfloat1;
		mulicon.color=tempColor1;
	
		float tempfloat2=0.2f;
		Color tempCoolor2=mulicon.color;
		tempCoolor2.g=tempfloat2;
		mulicon.color=tempCoolor2;
	
		
		
		float tempfloat3=0.2f;
		Color tempColor3=mulicon.color;
		tempColor3.b=tempfloat3;
		mulicon.color=tempColor3;
			
		
		
		}
		
		
			
		if(rocketPower==true){
			
			// From 10 to 13 seconds of rocket time, rocketPowert is cleared, scoo is switched to
			// rocket mode at speed 120, the sound controller is flagged and the cape flickers.
			if(rockettime<=10){
			
			}
			else{
				rocketPowert=false;
				
			scoo.rocket=1;
			scoo.maxSpeed=120;
			
			
			
			sC.rstop=true;
			kapeflicker();
			
			}
			
			
			if(rockettime<=13){
				
			rockettime+=Time.deltaTime;
			
			}
			else{
				// After 13 seconds the scooter models return and the sup duration is restored from
				// xsuptime. turnoffR clears rocketPower at once, so this branch runs only once.
				scootpart.SetActive(true);
				RocketO.SetActive(false);
				ScooterO.SetActive(true);
			
				plrprefsuptime=xsuptime;
				rocketpart.SetActive(false);
				StartCoroutine(turnoffR());
			}
			
		}
		else{
			rockettime+=Time.deltaTime;
			
		}
	
	
	
	
	}
	
	
	public virtual bool IsCoinFree ( GameObject coin  ){
		// An object counts as free for reuse while it is inactive in the hierarchy, which includes
		// having an inactive parent.
		return !coin.activeInHierarchy;
	}
	
	public virtual bool IsCoinXFree ( GameObject coin  ){
		return !coin.activeInHierarchy;
	}
	
	public virtual void turnoff () {
		
		
		
		maxtime=0;
		magnetPower=false;
		mag.SetActive(false);
	
	
	}
	
	public virtual void turnoffM () {
		
		
		
		multtime=0;
		mulPower=false;
		
		
	
	
	}
	
	
	
	public virtual IEnumerator turnoffS () {
		
		suptime=0;

		capetime=0;
		
		
		supPower=false;
		
		int temp2=1;
		
		Color tempColor=capemat.color;
		tempColor.a=temp2;
		capemat.color=tempColor;
		
		scoo.sardar.GetComponent<sardarscript>().kape.gameObject.SetActive(false);
		yield return new WaitForSeconds(2);
		supPowert=true;
	
	
	
	}
	
	
	public virtual IEnumerator turnoffR () {
		
		rockettime=0;
		
		rocketPower=false;
		
		
		int temp2=1;
		
		Color tempColor=capemat.color;
		tempColor.a=temp2;
		capemat.color=tempColor;
		
		scoo.sardar.GetComponent<sardarscript>().kape.gameObject.SetActive(false);
		RocketO.SetActive(false);
		ScooterO.SetActive(true);
		group.animation.Play("scooteridle");
		yield return new WaitForSeconds(2);
		
		
		rocketPowert=true;
		yield return null;
		
		// After a 2-second wait and one more frame, ending the rocket also ends sup power.
		StartCoroutine(turnoffS());
	
	
	
	}
	
	
	public virtual void kapeflicker () {
		
		capetime+=Time.deltaTime;
			// Alpha swings between -0.9 and 1.1, with a period of about 0.57 seconds (2π/11).
			float alpha=0.1f+Mathf.Sin(capetime*11);
			Color color=capemat.color;
			color.a=alpha;
			capemat.color=color;
			
	
	
	}
	
	public virtual void magflicker () {
		
		magtime+=Time.deltaTime;
			float alpha=0.1f+Mathf.Sin(magtime*11);
			Color color=magmat.color;
			color.a=alpha;
			magmat.color=color;
			
	
	
	}


	public virtual void Main (){ }
}
