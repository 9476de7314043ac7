/*
 * Sets stored player preferences back to starting values each time the component is enabled:
 * counts and scores go to zero, both timers to 8, rocket count and tutorial to 1.
 */
using UnityEngine;

[System.Serializable]
public class Playerprefs : MonoBehaviour
{

  public Playerprefs() {
		}
	
	    
	    

      public virtual void  OnEnable (){

  // Other scripts reading these keys see the new values at once, though PlayerPrefs only writes
  // them to disk on Save or quit.
  PlayerPrefs.SetInt("magtime",8);
PlayerPrefs.SetInt("suptime",8);
PlayerPrefs.SetInt("magcount",0);
PlayerPrefs.SetInt("supcount",0);
PlayerPrefs.SetInt("mulcount",0);
PlayerPrefs.SetInt("savecount",0);
PlayerPrefs.SetInt("rocketcount",1);
PlayerPrefs.SetInt("sallu",0);
PlayerPrefs.SetInt("boss",0);
PlayerPrefs.SetInt("monkey",0);
PlayerPrefs.SetInt("Gemsscore",0);
PlayerPrefs.SetInt("HighScore",0);
		PlayerPrefs.SetInt("tutorial",1);

		}

	    
	    

      public virtual void  Update (){

		}

	    
	    

      public virtual void  Main (){

		}

}
