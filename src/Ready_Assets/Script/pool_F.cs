/*
 * Holds pooled forest pieces. Each frame, Update picks one entry's name at random, and IsCoinFree
 * accepts only inactive pieces with that name. IsCoinHFree accepts any inactive piece.
 */
using UnityEngine; 
using System.Collections.Generic; 
[System.Serializable]
public class pool_F : MonoBehaviour
{
	public GameObject coinPrefab;
	public List<GameObject> coinPoolf  = new List<GameObject>();
	public int randompoolforest;
	public string randomforestname;
	public int count;
	public bool coinfree;
	public bool lorr;
	
	public void  Start (){}
	
	public void  Update (){
		// Random.Range(0,2) yields 0 or 1, so only the first two entries' names are ever drawn,
		// and the list needs at least two entries.
		randompoolforest = Random.Range(0,2);
		randomforestname = coinPoolf[randompoolforest].name;
	}
	public virtual bool  IsCoinFree ( GameObject coin  ){
		var free = coin.name == randomforestname;
		if (free){
			free = !coin.activeInHierarchy;
		}
		return free ;
	}
	
	public virtual bool  IsCoinHFree ( GameObject coin  ){
		var free = !coin.activeInHierarchy;
		
		return free ;
	}
	
}
