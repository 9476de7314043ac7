/*
 * Drives the score pop-up and the glow for collected items. Each frame, time grows and any
 * power-up flag turns on the glow and then clears itself. The particle is shown while time is
 * below 2.5. Once time reaches 2.5 and done is set, the gain since the last pop-up picks a texture
 * for flyscore and the fly animation plays.
 */
using UnityEngine; 

[System.Serializable]
public class fruitcollection : MonoBehaviour
{
	public int scoren = 0;
	private GUITexture target;
	public scooterScr vehicle;
	public float time = 5;
	public float multtime = 5;
	public Material g1;
	public bool mag;
	
	public float preScore;
	public float postScore;
	public bool done = false;
	public fruitcollection fruitcol;
	public Animation flyanim;
	public Material mat;
	public GameObject flyscore;
	public Texture[] texture;
	
	public int appleCount;
	public int jackCount;
	public int mangoCount;
	public int orangeCount;
	
	public float velo;
	public GameObject particle;
	
	public GameObject glow;
	public pool_Magnet poolm;
	public int multiplier = 1;
	public bool mul;
	public bool part;
	public bool sup;
	public bool sav;
	
	public void  Start (){
		done = false;
		poolm = (pool_Magnet)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Magnet));
	}
	
	public void  Update (){
		// time rises by 5 per second, so it reaches 2.5 half a second after being set to 0.
		time = time + Time.deltaTime * 5;
		if (sup == true){
			this.glow.SetActive(true ) ; 
			sup =  false; 
		}
		if (mag == true){
			this.glow.SetActive(true ) ; 
			mag =  false; 
		}
		if (sav == true){
			this.glow.SetActive(true ) ; 
			sav =  false; 
		}
		if (mul == true){
			this.glow.SetActive(true ) ; 
			mul =  false; 
		}
		if (!(time >= 2.5f))
			particle.SetActive(true ) ; 
		if (!(time < 2.5f) && (done == true))
		{
			postScore = scoren - preScore;
			// The gain picks the texture index, clamped to 0–19. For example, scoren 7 and
			// preScore 4 give a gain of 3 and index 2. Gains of 0 or less use index 0, and gains
			// above 20 use index 19.
			int index = (int)Mathf.Clamp(postScore-1,0,19);
			var scoreTexture = (Texture2D)texture[index];
			flyscore.renderer.material.SetTexture("_MainTex", scoreTexture);
			flyanim.Play();
			done = false ; 
			particle.SetActive(false ) ; 
			preScore = scoren;
		}
	}
	
	}
