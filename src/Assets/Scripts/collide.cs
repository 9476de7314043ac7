/*
 * Flags the root Truck as hit when a trigger tagged frontcollider enters this collider.
 */
using UnityEngine;

[System.Serializable]
public class collide : MonoBehaviour {

	public Truck truck;

	public virtual void  Start ()
	{
		truck = (Truck)transform.root.GetComponent(typeof(Truck));
	}

	public virtual void  OnTriggerEnter ( Collider oth  ){
		if(oth.gameObject.tag=="frontcollider")
			truck.hit = true;	
	}
}
