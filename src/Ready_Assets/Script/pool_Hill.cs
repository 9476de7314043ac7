/*
 * Holds pooled hill road pieces. It offers one test that accepts any inactive piece, and others
 * that each accept an inactive piece with one fixed name: the plain hill road, the left or right
 * curve, or the up or down curve. The up-curve and down-curve names are the same ones
 * pool_Hill_Down tests for.
 */
using UnityEngine; 
using System.Collections.Generic; 
[System.Serializable]
public class pool_Hill : MonoBehaviour
{
	public GameObject coinPrefab;
	public List<GameObject> coinPoolb  = new List<GameObject>();
	public int counthill;
	public float curve;
	public  bool LorR;
	public GameObject black;
	
	public void  Start (){}
	
	public void  Update (){}
	public virtual bool  IsCoinFree ( GameObject coin  ){
		var free = !coin.activeInHierarchy;
		
		return free ;
	}
	
	public virtual bool  isCoinPlaneFree ( GameObject coin  ){
		var free = !coin.activeInHierarchy;
		// Activity is checked before the name, so active pieces are rejected whatever their name.
		if (free){
			free = coin.name == "Highway_Road_Hill";
		}
		return free ;
	}
	
	public virtual bool  isCoinCurveRFree ( GameObject coin  ){
		var free = !coin.activeInHierarchy;
		if (free){
			free = coin.name == "Hill_Curve_R";
		}
		return free ;
	}
	
	public virtual bool  isCoinCurveLFree ( GameObject coin  ){
		var free = !coin.activeInHierarchy;
		if (free){
			free = coin.name == "Hill_Curve_L";
		}
		return free ;
	}
	
	public virtual bool  isCoinUpFree ( GameObject coin  ){
		var free = !coin.activeInHierarchy;
		if (free){
			free = coin.name == "HighWay_Up_Curve";
		}
		return free ;
	}
	
	public virtual bool  isCoinDownFree ( GameObject coin  ){
		var free = !coin.activeInHierarchy;
		if (free){
			free = coin.name == "HighWay_Down_Curve";
		}
		return free ;
	}
	
	}
