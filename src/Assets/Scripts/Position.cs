/*
 * Keeps this object three units ahead of and above the Scooter each frame.
 */
using UnityEngine;

[System.Serializable]
public class Position : MonoBehaviour
{

  public GameObject scoo;
	
	    
	    

      public virtual void  Start (){

// Looked up by name once, so Scooter must exist when Start runs.
scoo = GameObject.Find("Scooter");

		}

	    
	    

      public virtual void  Update (){

transform.position=scoo.transform.position+scoo.transform.forward*3+Vector3.up*3;

		}

	    
	    

      public virtual void  Main (){

		}

}
