/*
 * Holds pooled road pieces and the tests that List.Find uses to pick a free one. Each frame,
 * Update draws an index from 0 to 9 and records that entry's name. IsCoinFree then accepts only
 * inactive pieces with that name. The other tests accept inactive pieces by fixed names.
 */
using UnityEngine; 
using System.Collections.Generic; 
[System.Serializable]
public class pool_A : MonoBehaviour
{
	public GameObject coinPrefab;
	public List<GameObject> coinPoola  = new List<GameObject>();
	public int randompoolhighway;
	public string randomhighwayname;
	public int count;
	public bool coinfree;
	
	public int randompoolhighwayL;
	public string randomhighwaynameL;
	
	public int randompoolhighwayR;
	public string randomhighwaynameR;
	
	public int level;
	public GameObject black;
	public bool restart ;
	
	public GameObject coin;
	
	public void  Start (){level = 1;}
	
	public void  Update (){
		randompoolhighway = Random.Range(0, 10);
		// coinPoola needs at least ten entries, or this indexing throws every frame.
		randomhighwayname = coinPoola[randompoolhighway].name;
	}
	public virtual bool  IsCoinFree ( GameObject coin  ){
		// The name check comes first, so a piece counts as free only if it is both inactive and
		// named like this frame's random pick.
		var free = coin.name == randomhighwayname;
		if (free){
			free = !coin.activeInHierarchy;
		}
		return free ;
	}
	
	public virtual bool  IsCoinHFree ( GameObject coin  ){
		// Accepts an inactive piece carrying any one of the four highway names.
		var free = !coin.activeInHierarchy;
		if (free){
			free = coin.name == "Highway_Road";
			if (!free){
				free = coin.name == "HighWay_UpDown";
			}
			if (!free){
				free = coin.name == "HighWay_Curve_Left";
			}
			if (!free){
				free = coin.name == "HighWay_Curve_Right";
			}
		}
		return free ;
	}
	
	public virtual bool  isCoinPlaneFree ( GameObject coin  ){
		// Unlike the other tests, this one accepts any inactive piece except one named
		// Highway_Road.
		var free = !coin.activeInHierarchy;
		if (free){
			free = coin.name != "Highway_Road";
		}
		return free ;
	}
	
	public virtual bool  isCoinRightFree ( GameObject coin  ){
		var free = !coin.activeInHierarchy;
		if (free){
			free = coin.name == "HighWay_Curve_Right_x";
		}
		return free ;
	}
	
	public virtual bool  isCoinTunnelFree ( GameObject coin  ){
		var free = !coin.activeInHierarchy;
		if (free){
			free = coin.name == "Tunnel";
		}
		return free ;
	}
	
	}
