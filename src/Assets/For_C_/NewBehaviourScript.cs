/*
 * Spins the attached object steadily about its own Y axis.
 */
using UnityEngine;

[System.Serializable]
public class NewBehaviourScript : MonoBehaviour
{

  public NewBehaviourScript() {
		}
	
	    
	    

      public virtual void  Start (){

		}

	    
	    

      public virtual void  Update (){

// Multiplying by deltaTime gives 10 degrees per second whatever the frame rate.
transform.Rotate(  0, Time.deltaTime* 10, 0 );

		}

	    
	    

      public virtual void  Main (){

		}

}
