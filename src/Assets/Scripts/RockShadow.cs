/*
 * Holds this object five world units above the assigned Rock every frame.
 */
using UnityEngine;

[System.Serializable]
public class RockShadow : MonoBehaviour
{

  /// <summary>
  /// Set in the Inspector and read on each Update.
  /// </summary>
  public Transform Rock;
	
	    
	    

      public virtual void  Start (){

		}

	    
	    

      public virtual void  Update (){

transform.position=Rock.position+Vector3.up*5;

		}

	    
	    

      public virtual void  Main (){

		}

}
