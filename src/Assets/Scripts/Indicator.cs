using UnityEngine;

[System.Serializable]
public class Indicator : MonoBehaviour {

	//declare vars
	public scooterScr scoot;
	public Material mat;
	public float time = 5;
	public bool blinkb;

	void Start () {
		//make sure the lights are off
		Color col = mat.color;
		col.r = 0.18f;
		col.g = 0.07f;
		col.b = 0;
		mat.color = col;
	}
	
	void Update () {
		// find out which light is being used
		if(gameObject.name == "light_R"){
			//make the lights blink only when the scooter is leaning
			if(scoot.strap == 1 && scoot.straptime < 0.3f && !blinkb){
				// Zero starts a flash lasting until time reaches 2; blinkb blocks restarting
				// meanwhile.
				time = 0;
				blinkb = true;
			}else{
				if(scoot.strap == -1){
					// Opposite lean cancels: 5 is past the 2 limit, so blink() turns the light
					// off.
					time = 5;
				}
			}
		}
		// find out which light is being used
		 if(gameObject.name == "light_L"){
			//make the lights blink only when the scooter is leaning
			if(scoot.strap == -1 && !blinkb && scoot.straptime < 0.3f){
				time = 0;
				blinkb = true;
			}else{
				if(scoot.strap == 1){
					time = 5;
				}
			}
		}
		blink();
	}

	public void blink (){
		//how long the light will be on for
		if(time < 2){
			// track time
			time += Time.deltaTime;

			//make the light blink
			Color col = mat.color;
			// Sin(time*30) swings about 4.8 times per second around the off colour.
			col.r = 0.18f + 0.68f *Mathf.Sin (time * 30);
			col.g = 0.07f + 0.37f *Mathf.Sin (time * 30);
			mat.color = col;
		}else{
			blinkb = false;
			//make sure it turns off after time
			Color col = mat.color;
			col.r = 0.18f;
			col.g = 0.07f;
			mat.color = col;
			time = 5;	
		}
	}
}
