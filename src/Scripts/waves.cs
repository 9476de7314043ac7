/*
 * Each time this component is enabled, it hides the objects of textures a, b, c and g and shows
 * only d's. Start, Update and Main do nothing.
 */
using UnityEngine;
using System;

[Serializable]
public class waves : MonoBehaviour
{
	public GUITexture a;
	public GUITexture b;
	public GUITexture c;
	public GUITexture d;
	public GUITexture g;
	
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnEnable()
	{
		a.gameObject.active = false;
		b.gameObject.active = false;
		c.gameObject.active = false;
		d.gameObject.active = true;
		g.gameObject.active = false;
	}
	
	public virtual void Main()
	{
	}
}
