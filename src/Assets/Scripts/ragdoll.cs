/*
 * Swaps the rider for a dead replacement: Die plays a random death sound, places and animates the
 * replacement near the scooter, then hides this object a frame later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ragdoll : MonoBehaviour {

	public GameObject handle;
	public GameObject deadReplacement;

	private float t = 0;
	
	public bool done = false;
	
	public GameObject target;

	private collision col;
	
	
	public int dieran;
	
	public Animator anim;
	public scooterScr scoot;
	
	
	public AudioClip[] diesounds;
	public SoundController sC;
	
	
	public float rightcollide;
	
	void Start () {
	
		
		col = GameObject.Find("ScooterFrontCollider").GetComponent<collision>();
		scoot=GameObject.Find("Scooter").GetComponent<scooterScr>();
		anim=deadReplacement.GetComponent<Animator>();
		
	
	}
	
	
	void Awake () {
	
		
	
	}
	
	

	
	
	public virtual IEnumerator Die () {
		
		// Gives 1 to 5; it picks clip diesounds[dieran-1], so five clips are needed, and the same
		// value drives the acc animation.
		dieran=Random.Range(1,6);
		
		sC.dieaudio.clip=diesounds[dieran-1];
		sC.diePlay();
		Vector3 vel = Vector3.zero;
		vel = target.transform.forward *5 * 2;

		
		deadReplacement.SetActive(true);
		yield return null;
		// The replacement goes 0.4 up and 1.6 behind the target, then sideways by rightcollide
		// times -3: rightcollide 1 puts it 3 units to the left.
		deadReplacement.transform.position= scoot.wh.point +Vector3.up*0.4f+ target.transform.forward*-1.6f+target.transform.right*rightcollide*-3;
		deadReplacement.transform.rotation=target.transform.localRotation;
		handle.SetActive(true);
		
		
	anim.SetInteger("acc",dieran);
	
	yield return null;
	
	this.gameObject.SetActive(false);
	
	
	
}
	
	
	
	
	
	
	void Update () {
	
	
	}
	
	
	/// <summary>
	/// Matches children by name one level at a time; destination children without a same-named
	/// source child keep their pose, subtree included.
	/// </summary>
	public virtual void CopyTransformsRecurse ( Transform src ,   Transform dst , Vector3 velocity  ){
		
		
		
		dst.position = src.position;
		dst.rotation = src.rotation;
		Transform src_child;
		Transform dst_child;
		var enumerator = dst.GetEnumerator();
		while (enumerator.MoveNext()) {
			dst_child = (Transform)enumerator.Current;
			src_child = src.Find(dst_child.name);
			if (src_child) {
				
				CopyTransformsRecurse(src_child,dst_child,velocity);
				
			}
			
		}
		
	}
	
	
	
	public virtual void Main (){ }
}
