using UnityEngine;

[System.Serializable]
public class score1 : MonoBehaviour {
	
	public fruitcollection scorer;
	public Texture2D[] digits;
	public int scoreOnes;
	public int scoreTens;
	public int scorehundreds;
	public int scorethousands;
	public int scoretenth;
	public int scorelakh;
	public Texture2D numberOnes;
	public Texture2D numberTens;
	public Texture2D numberhundreds;
	public Texture2D numberthousands;
	public Texture2D numbertenths;
	public Texture2D numberlakhs;
	public int ones;
	public int tens;
	public int xpos;
	public GameObject target;
	
	private float originalWidth = 720f;  // define here the original resolution
	private float originalHeight = 1200f; // you can modify them later on
	private Vector3 scale;


	public GUISkin skin;
	// Use this for initialization
	public virtual void Start () {
		scorer = (fruitcollection)target.GetComponent(typeof(fruitcollection));
	}
	
	// Update is called once per frame
	public virtual void LateUpdate () {
		Conversion();
	}
	
	public virtual void Update () {
		ones = scorer.scoren % 10;
		scoreOnes = ones;
		ones = scorer.scoren / 10;
		scoreTens = ( ones ) % 10;
		
		ones = scorer.scoren / 100;
		scorehundreds = ( ones ) % 10;
		ones = scorer.scoren / 1000;
		scorethousands = ( ones ) % 10;
		
		ones = scorer.scoren / 10000;
		scoretenth = (ones) % 10;
		ones = scorer.scoren / 100000;
		scorelakh = (ones) % 10;
	
		updatex (scorer.scoren);
	}
	
	public virtual void OnGUI()
	{
		GUI.depth = 2;


		// lets set the scale depending on the screen resolution
		scale.x = Screen.width/originalWidth; // calculate hor scale
		scale.y = Screen.height/originalHeight; // calculate vert scale
		scale.z = 1;
		GUI.skin = skin;
		
		// now we save and adjust the GUI hierarchy - every next GUI element will inherit the matrix - so we need to write scaled x and y only
		Matrix4x4 svMat=GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		GUI.DrawTexture(new Rect(80 + xpos,50,50,50),numberOnes);
		GUI.DrawTexture(new Rect(40 + xpos,50,50,50),numberTens);
		
		if(scorer.scoren > 99)
			GUI.DrawTexture(new Rect(0 + xpos,50,50,50),numberhundreds);
		if(scorer.scoren > 999)
			GUI.DrawTexture(new Rect(-40 + xpos,50,50,50),numberthousands);
		if(scorer.scoren > 9999)
			GUI.DrawTexture(new Rect(-80 + xpos,50,50,50),numbertenths);
		if(scorer.scoren > 99999)
			GUI.DrawTexture(new Rect(-140 + xpos,50,50,50),numberlakhs);
		
			
			
			
		GUI.matrix=svMat; // restore matrix
	}
	
	
	public virtual void Conversion()
	{
		for(int a=0; a<10; a++)
		{
			if(scoreOnes == a)
				numberOnes = digits[a];
			if(scoreTens == a)
				numberTens = digits[a];
			if(scorehundreds == a)
				numberhundreds = digits[a];
			if(scorethousands == a)
				numberthousands = digits[a];
			if(scoretenth == a)
				numbertenths = digits[a];
			if(scorelakh == a)
				numberlakhs = digits[a];
		}
	}
	
	public virtual void updatex(int sco)
	{
		if(scorer.scoren == 100000){xpos = 160;}
		else if(scorer.scoren == 10000){xpos = 120;}
		else if(scorer.scoren == 1000){xpos = 80;}
		else if(scorer.scoren == 100){xpos = 40;}
		
		
		
	}
}
