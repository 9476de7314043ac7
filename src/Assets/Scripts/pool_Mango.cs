/*
 * Holds a prefab and a list of pooled fruit objects; an object counts as free for reuse while it
 * is inactive in the hierarchy.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class pool_Mango : MonoBehaviour {

	public GameObject coinPrefab;
	
	public List<GameObject> fruitpool=new List<GameObject>();
	
	public int count;
	public bool coinfree;
	
	
	
	void Start () {
		
	
	}
	
	void Update () {
	
	}
	
public virtual bool IsCoinFree ( GameObject coin  ){
    return !coin.activeInHierarchy;
}
public virtual void Main (){ }
}
