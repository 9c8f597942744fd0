/*
 * Keeps gold pickups appearing ahead of the player. Each frame it finds the object tagged
 * "Player", and once the player has run more than 2 units past a coin along z, it moves that coin
 * 5 units ahead of the player in one of four random lanes. How many coins are recycled depends on
 * the player's z.
 */
using UnityEngine;

public class AltinOlustur : MonoBehaviour {

	/// <summary>
	/// Needs at least four entries, since Start activates indices 0 to 3, but only indices 0 and 1
	/// are ever moved here.
	/// </summary>
	public GameObject[]Altin;



	/// <summary>
	/// Lane x positions run from 0.36 down to -0.349, and a relocated coin takes one of them.
	/// </summary>
	private float Serit_1X = 0.36f;
	private float Serit_2X = 0.11f;
	private float Serit_3X = -0.12f;
	private float Serit_4X = -0.349f;

	// Use this for initialization
	void Start () 
	{
		Altin [0].SetActive (true);
		Altin [1].SetActive (true);
		Altin [2].SetActive (true);
		Altin [3].SetActive (true);
	}
	
	// Update is called once per frame
	void Update () 
	{
		AltinOlusturma ();
	}




	void AltinOlusturma()
	{
		// Nothing moves while the player's z is 100 or less, and between 100 and 250 only the
		// first coin is recycled.
		if (GameObject.FindWithTag ("Player").transform.position.z > 100 && GameObject.FindWithTag ("Player").transform.position.z <= 250)
		{
			// With the player at z 120 and the coin at z 117, the gap of 3 is more than 2, so the
			// coin jumps to z 125 and keeps its y.
			if (GameObject.FindWithTag ("Player").transform.position.z - Altin [0].transform.position.z > 2f) 
			{
				// Integer Random.Range excludes its upper bound, so SagSol is 1 to 4, one value
				// for each lane.
				int SagSol = Random.Range (1, 5);

				if (SagSol == 1) 
				{
					Altin [0].transform.position = new Vector3 (Serit_1X, Altin [0].transform.position.y, GameObject.FindWithTag ("Player").transform.position.z + 5);

				} 
				else if (SagSol == 2) 
				{
					Altin [0].transform.position = new Vector3 (Serit_2X, Altin [0].transform.position.y, GameObject.FindWithTag ("Player").transform.position.z + 5);
				}
				else if (SagSol == 3) 
				{
					Altin [0].transform.position = new Vector3 (Serit_3X, Altin [0].transform.position.y, GameObject.FindWithTag ("Player").transform.position.z + 5);
				}
				else 
				{
					Altin [0].transform.position = new Vector3 (Serit_4X, Altin [0].transform.position.y, GameObject.FindWithTag ("Player").transform.position.z + 5);
				}

			}
		} 
		else if (GameObject.FindWithTag ("Player").transform.position.z > 250)
		{
			if (GameObject.FindWithTag ("Player").transform.position.z - Altin [0].transform.position.z > 2f) 
			{
				int SagSol = Random.Range (1, 5);

				if (SagSol == 1) 
				{
					Altin [0].transform.position = new Vector3 (Serit_1X, Altin [0].transform.position.y, GameObject.FindWithTag ("Player").transform.position.z + 5);

				} 
				else if (SagSol == 2) 
				{
					Altin [0].transform.position = new Vector3 (Serit_2X, Altin [0].transform.position.y, GameObject.FindWithTag ("Player").transform.position.z + 5);
				}
				else if (SagSol == 3) 
				{
					Altin [0].transform.position = new Vector3 (Serit_3X, Altin [0].transform.position.y, GameObject.FindWithTag ("Player").transform.position.z + 5);
				}
				else 
				{
					Altin [0].transform.position = new Vector3 (Serit_4X, Altin [0].transform.position.y, GameObject.FindWithTag ("Player").transform.position.z + 5);
				}
			}

			// Past z 250 the second coin follows the same rule, independently of the first.
			if (GameObject.FindWithTag ("Player").transform.position.z - Altin [1].transform.position.z > 2f)
			{
				int SagSol = Random.Range (1, 5);

				if (SagSol == 1) 
				{
					Altin [1].transform.position = new Vector3 (Serit_1X, Altin [1].transform.position.y, GameObject.FindWithTag ("Player").transform.position.z + 5);

				} 
				else if (SagSol == 2) 
				{
					Altin [1].transform.position = new Vector3 (Serit_2X, Altin [1].transform.position.y, GameObject.FindWithTag ("Player").transform.position.z + 5);
				}
				else if (SagSol == 3) 
				{
					Altin [1].transform.position = new Vector3 (Serit_3X, Altin [1].transform.position.y, GameObject.FindWithTag ("Player").transform.position.z + 5);
				}
				else 
				{
					Altin [1].transform.position = new Vector3 (Serit_4X, Altin [1].transform.position.y, GameObject.FindWithTag ("Player").transform.position.z + 5);
				}
			}
		}
	}
}
