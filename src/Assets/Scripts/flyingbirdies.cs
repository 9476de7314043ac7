using UnityEngine;

[System.Serializable]
public class flyingbirdies : MonoBehaviour {

	public GameObject head;
	// Use this for initialization
	public virtual void  Start ()
	{
	
	}
	
	// Update is called once per frame
	public virtual void  Update ()
	{
		transform.position = head.transform.position + Vector3.up*1;
		Vector3 angles = transform.localEulerAngles;
		angles.y = transform.localEulerAngles.y + Time.deltaTime*100;
		transform.localEulerAngles = angles;
		
	}
}
