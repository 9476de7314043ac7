/*
 * Stores pooled vehicles, and IsCoinFree treats any inactive one as available for reuse.
 */
using UnityEngine; 
using System.Collections.Generic; 
[System.Serializable]
public class pool_Bolder : MonoBehaviour
{
	public  GameObject coinPrefab ;
	public  List<GameObject> coinPoolVehicles  = new List<GameObject>();

		
	public  void  Start (){}
	public  virtual bool  IsCoinFree ( GameObject vehi  ){
		var free = !vehi.activeInHierarchy;
		
		return free ;
	}
}
