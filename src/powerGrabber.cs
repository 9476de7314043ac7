using UnityEngine;

//the power counts that score hands on each frame for the use of in-game
[System.Serializable]
public class powerGrabber : MonoBehaviour {
	public int magcount;
	public int supcount;
	public int mulcount;
	public int savecount;
	public int rocketcount;
}
