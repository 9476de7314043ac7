using UnityEngine;

[System.Serializable]
public class CarCamera : MonoBehaviour
{
	public Transform target;
	public bool move;
	public float finalmove;
	public float Maxshake;
	public bool audiopause;

	//stands 6 behind and 3 above the target, looking along its forward
	public void LateUpdate ()
	{
		if (target)
		{
			transform.position = target.position - target.forward * 6 + Vector3.up * 3;
			// Rotation copies the target exactly, so the camera pitches and rolls with it.
			transform.rotation = target.rotation;
		}
	}
}
