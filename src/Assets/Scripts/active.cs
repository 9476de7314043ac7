/*
 * Runs a one-second effect each time the object is enabled: OnEnable resets the timer and alpha
 * and clears the CarCamera target, then each Update fades alpha and shrinks or grows the scale by
 * a sine of the timer until one second has passed, when the object deactivates itself.
 */
using UnityEngine;

[System.Serializable]
public class active : MonoBehaviour {

	public float time;
	public Transform target;
	public GameObject fade;
	public GameObject cam;
	public bool flip;
	// Use this for initialization
	public virtual void  Start (){
	
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		
		if(time<1)
		{
			Color color = gameObject.renderer.material.color;
			color.a = Mathf.Lerp(gameObject.renderer.material.color.a*Time.deltaTime*20, 0, Time.deltaTime);
			gameObject.renderer.material.color = color;
			time+= Time.deltaTime;
			transform.localScale = transform.localScale - new Vector3 (Mathf.Sin(time *50),  Mathf.Sin(time *50),  Mathf.Sin(time *50));
		}
		else{
			gameObject.SetActive(false);	
		}
	}
	public virtual void  OnEnable (){
		
		flip = true;
		Color color = gameObject.renderer.material.color;
		color.a = 256;
		gameObject.renderer.material.color = color;
		time = 0;
		((CarCamera) cam.GetComponent(typeof(CarCamera))).target = null;
	}
}
