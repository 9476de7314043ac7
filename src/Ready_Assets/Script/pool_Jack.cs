/*
 * Stores pooled jackfruit objects. IsCoinFree treats any inactive entry as free, and the spawner's
 * fruit-4 branch uses it to place a single item.
 */
using UnityEngine; 
using System.Collections.Generic; 
[System.Serializable]
public class pool_Jack : MonoBehaviour
{
	public GameObject coinPrefab;
	public List<GameObject> fruitpool  = new List<GameObject>();
	public int count;
	public bool coinfree;
	
	public void  Start (){}
	
	public void  Update (){}
	public virtual bool  IsCoinFree ( GameObject coin  ){
		var free = !coin.activeInHierarchy;
		
		return free ;
	}
	
	}
