/*
 * Works like pool_A but draws the index from 1 to 9. Entry 0's name is chosen only if another
 * entry shares it.
 */
using UnityEngine; 
using System.Collections.Generic; 
[System.Serializable]
public class pool_A1 : MonoBehaviour
{
	public GameObject coinPrefab;
	public List<GameObject> coinPoola  = new List<GameObject>();
	public int randompoolhighway;
	public string randomhighwayname;
	public int count;
	public bool coinfree;
	
	public void  Start (){}
	
	public void  Update (){
		randompoolhighway = Random.Range(1, 10);
		randomhighwayname = coinPoola[randompoolhighway].name;
	}
	public virtual bool  IsCoinFree ( GameObject coin  ){
		var free = coin.name == randomhighwayname;
		if (free){
			free = !coin.activeInHierarchy;
		}
		return free ;
	}
	
	public virtual bool  isCoinPlaneFree ( GameObject coin  ){
		// Logs a message on every call, which Find makes once per list entry it tests.
		print ("check other function" ) ; 
		var free = !coin.activeInHierarchy;
		if (free){
			free = coin.name == "Highway_Road";
		}
		return free ;
	}
	
	}
