/*
 * Each frame chooses one of the first four pooled vehicles at random, and a free check can require
 * that vehicle's name.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class pool_Vehicles : MonoBehaviour {

	public GameObject coinPrefab;
	
	public List<GameObject> coinPoolVehicles=new List<GameObject>();
	
	public int randompoolVehicles;
	
	
	
	public string randomVehicleName;
	
	
	
	public int count;
	
	void Start () {
		
		
		
	
	}
	
	void Update () {
	
		// Integer Range excludes 4, giving 0 to 3, so the list needs at least four entries.
		randompoolVehicles=Random.Range(0,4);
		randomVehicleName=coinPoolVehicles[randompoolVehicles].name;
	}
	
public virtual bool IsCoinFree ( GameObject vehi  ){
	
    return !vehi.activeInHierarchy;
}

public virtual bool IsCoinFreeH ( GameObject vehi  ){
	
    bool tmp1 = !vehi.activeInHierarchy;
	if (tmp1)
	{
		tmp1 = vehi.name == randomVehicleName;
	}
	return tmp1;
}
public virtual void Main (){ }
}
