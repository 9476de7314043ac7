/*
 * Floating multiplier pickup that bobs every physics step. When the target comes within 3 units,
 * the pickup raises the score multiplier, starts the multiplier power on the magnet pool, plays
 * the magic sound and deactivates. When the target is more than 5 units away and heading away from
 * it, the pickup switches itself off.
 */
using System;
using UnityEngine;

[System.Serializable]
public class MultiplierLoop : MonoBehaviour
{
	public float ty;

	public float time;

	public float timea;

	public GameObject target;

	public Vector3 dist;

	public Vector3 distA;

	public float dis;

	public bool act;

	public bool noCollider;

	public int div;

	public int vid;

	public float dot;

	public Vector3 disnorm;

	private GameObject oTarget;

	public GameObject tempTarget;

	public fruitcollection score;

	public pool_Magnet poolm;

	public Vector3 coinvelo;

	public SoundController sC;

	public MultiplierLoop()
	{
		this.act = true;
		this.noCollider = true;
	}

	public virtual void Start()
	{
		this.time = 0;
		this.poolm = (pool_Magnet)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Magnet));
	}

	public virtual void FixedUpdate()
	{
		if (this.target)
		{
			this.dist = this.target.transform.position - this.transform.position;
			this.disnorm = Vector3.Normalize(this.dist);
			this.dot = Vector3.Dot(this.disnorm, this.target.transform.forward);
			this.dis = this.dist.magnitude;
			this.tempTarget = this.target;
			// Collected below 3 units; between 3 and 5 units nothing happens.
			if (!(this.dis >= 3))
			{
				this.score.multiplier = this.score.multiplier + 1;
				this.poolm.mulPower = true;
				this.poolm.multtime = 0;
				this.score.mul = true;
				this.sC.magic();
				this.gameObject.SetActive(false);
			}
			else if (!(this.dis <= 5))
			{
				// dot above 0.5 means the target's forward lies within 60 degrees of the direction
				// from the pickup to the target.
				if (!(this.dot <= 0.5F))
				{
					this.gameObject.SetActive(false);
				}
			}
		}

		// ty swings between -6.4 and 7.6, so y moves by at most about 0.025 per step. The +0.6
		// offset adds a net upward drift of 0.002 per step.
		this.ty = (Mathf.Sin(this.timea) * 7) + 0.6F;
		this.timea += Time.deltaTime * 7;
		this.transform.position = new Vector3(this.transform.position.x, this.transform.position.y + (this.ty / 300), this.transform.position.z);
	}

	public virtual void OnEnable()
	{
		this.time = 0;
	}
}
