/*
 * Holds a material reference set in the inspector and has no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class cap : MonoBehaviour {

	public Material	mat;
}
