using UnityEngine;

[System.Serializable]
public class CarCamera : MonoBehaviour
{
	public Transform target;
	public bool move;
	public float finalmove;
	public float Maxshake;
	public bool audiopause;
	public float distance = 6;
	public float height = 3;

	//stands behind and above the target, looking along its forward
	public void LateUpdate ()
	{
		if (target)
		{
			transform.position = target.position - target.forward * distance + Vector3.up * height;
			transform.rotation = target.rotation;
		}
	}
}
