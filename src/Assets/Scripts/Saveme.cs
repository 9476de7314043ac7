/*
 * Floating save-me pickup with the same approach, bob and despawn rules as the multiplier pickup,
 * except that it finds the scooter and its score script by path in Start. When collected, it adds
 * one to the stored savecount, flags the score script and plays the magic sound.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Saveme : MonoBehaviour
{
	public float ty;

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

	public Saveme()
	{
		this.act = true;
		this.noCollider = true;
	}

	public virtual void Start()
	{
		// Both lookups use fixed hierarchy paths, so the scooter objects must exist under these
		// names when Start runs.
		this.target = GameObject.Find("Scooter/Scooter_Dummy");
		this.score = (fruitcollection)GameObject.Find("Scooter/Scooter_Dummy/ScooterFrontCollider").GetComponent(typeof(fruitcollection));
		this.poolm = (pool_Magnet)GameObject.Find("RoadSpawner").GetComponent(typeof(pool_Magnet));
	}

	public virtual void FixedUpdate()
	{
		if (this.target != null)
		{
			this.dist = this.target.transform.position - this.transform.position;
			this.disnorm = Vector3.Normalize(this.dist);
			this.dot = Vector3.Dot(this.disnorm, this.target.transform.forward);
			this.dis = this.dist.magnitude;
			this.tempTarget = this.target;
			if (!(this.dis >= 3))
			{
				// The stored count is capped at 5: a savecount of 5 becomes 6 and is clamped back
				// to 5. A missing key reads as 0 and becomes 1.
				PlayerPrefs.SetInt("savecount", Mathf.Clamp(PlayerPrefs.GetInt("savecount") + 1, 0, 5));
				this.score.sav = true;
				this.sC.magic();
				this.gameObject.SetActive(false);
			}
			else if (!(this.dis <= 5))
			{
				// Despawns when more than 5 units away and the target's forward is within 60
				// degrees of the direction from this pickup to the target.
				if (!(this.dot <= 0.5F))
				{
					this.gameObject.SetActive(false);
				}
			}
		}

		this.ty = (Mathf.Sin(this.timea) * 7) + 0.6F;
		this.timea += Time.deltaTime * 7;
		// Rises by ty/300 each physics step; when timea is 0, ty is 0.6 and the step is 0.002
		// units.
		this.transform.position = new Vector3(this.transform.position.x, this.transform.position.y + (this.ty / 300), this.transform.position.z);
	}
}
