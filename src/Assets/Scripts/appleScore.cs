/*
 * Shows scooterScr.dist as a row of digit textures. Update splits dist into six decimal places,
 * LateUpdate maps each place to a texture, and OnGUI draws them in a 720 by 1200 layout scaled to
 * the screen. Nothing is updated or drawn while dist is zero or below.
 */
using UnityEngine;

[System.Serializable]
public class appleScore : MonoBehaviour {

	public scooterScr scorer;
	public Texture2D[] digits;
	public Texture2D apple;
	public int ones;
	public int scoreOnes;
	public int scoreTens;
	public int scorehundreds;
	public int scorethousands;
	public int scoretenth;
	public int scorelakh;
	public scooterScr scootScr;
	public Texture2D numberOnes;
	public Texture2D numberTens;
	public Texture2D numberhundreds;
	public Texture2D numberthousands;
	public Texture2D numbertenths;
	public Texture2D numberlakhs;

	public int tens;
	public int xpos;

	public GameObject target;
	public GUISkin skin;

	float originalWidth = 720f; 
	float originalHeight = 1200f;
	Vector3 scale;

	public virtual void  Start ()
	{
		scorer = (scooterScr) GameObject.Find ("Scooter").GetComponent(typeof(scooterScr));
	}
	
	public virtual void  LateUpdate ()
	{
		Conversion();
	}
	
	public virtual void  Update ()
	{
		if(scorer.dist<=0)
		{
		
		}
		else
		{
	    // Each place is dist divided by a power of ten, modulo 10; dist 4372 gives ones 2, tens 7,
	    // hundreds 3, thousands 4 and zero above.
	    ones = (int)(scorer.dist % 10);
		scoreOnes = ones;
		ones = (int)(scorer.dist/10);
		scoreTens = ones % 10;
		ones = (int)(scorer.dist/100);
		scorehundreds = ones % 10;
		ones = (int)(scorer.dist/1000);
		scorethousands = ones % 10;
		ones = (int)(scorer.dist/10000);
		scoretenth = ones % 10;
		ones = (int)(scorer.dist/100000);
		scorelakh = ones % 10;
		updatex ((int)scorer.dist);
		}
	
	}
	
	public virtual void  OnGUI ()
	{
		if (scorer.dist <= 0) {
		} else {
			GUI.depth =2;
			scale.x = Screen.width/originalWidth; // calculate hor scale
			scale.y = Screen.height/originalHeight; // calculate vert scale
			scale.z = 1;
			GUI.skin = skin;
			var svMat = GUI.matrix; // save current matrix
			// substitute matrix - only scale is altered from standard
			GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale); 
			GUI.DrawTexture(new Rect(650-xpos, 50, 50, 50),numberOnes);
			GUI.DrawTexture(new Rect(610-xpos, 50, 50, 50),numberTens);
			// Ones and tens are always drawn, so a small value shows a leading zero; higher places
			// appear once dist passes 99, 999 and so on.
			if(scorer.dist > 99)
				GUI.DrawTexture(new Rect(570-xpos, 50, 50, 50),numberhundreds);
			if(scorer.dist > 999)
				GUI.DrawTexture(new Rect(530-xpos, 50, 50, 50),numberthousands);
			if(scorer.dist > 9999)
				GUI.DrawTexture(new Rect(490-xpos, 50, 50, 50),numbertenths);
			if(scorer.dist > 99999)
				GUI.DrawTexture(new Rect(450-xpos, 50, 50, 50),numberlakhs);
			
			
			GUI.matrix = svMat; // restore matrix
			
		}
	}
	
	
	public virtual void  Conversion (){
		
		// digits must hold at least ten textures, indexed by digit value.
		for(int i=0; i<10; i++)
		{
			if(scoreOnes == i)
				numberOnes = digits[i];
			if(scoreTens == i)
				numberTens = digits[i];
			if(scorehundreds == i)
				numberhundreds = digits[i];
			if(scorethousands == i)
				numberthousands = digits[i];
			if(scoretenth == i)
				numbertenths = digits[i];
			if(scorelakh == i)
				numberlakhs = digits[i];
			
		}
	}
	
	public virtual void  updatex (int sco){
		
		// Shifts the row left as the number gains a place, but only when dist equals an exact
		// power of ten; dist 1000 sets 40, which holds until dist reaches 10000.
		if(scorer.dist==1000000)
			xpos= 100;
		else if(scorer.dist==100000)
			xpos= 80;
		else if(scorer.dist==10000)
			xpos= 60;
		else if(scorer.dist==1000)
			xpos=40;
		else if(scorer.dist==100)
			xpos=20;
	}
}
