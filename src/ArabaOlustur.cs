/*
 * Keeps a fixed pool of obstacle cars cycling ahead of the player on a four-lane road. Each frame,
 * Update first recycles any pool car the player has passed by that car's margin, moving it to a
 * random lane ArabaOlusturmaMesafe ahead of the player. It then moves seven of the cars at a fixed
 * rate, and then sets the spawn distance from the player's MotorKontrol speed for the next frame.
 * Which cars are recycled, and which lanes they may take, depend on the player's z: one set below
 * 250, one from 250 to 1500, and one more set applied at any z below 1500. Update also pushes the
 * object tagged "_Dusman" further ahead whenever the player closes in on it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ArabaOlustur : MonoBehaviour 
{
	/// <summary>
	/// Pool of obstacle objects assigned in the inspector. Awake indexes 0 through 8, so the array
	/// needs at least nine entries or Awake throws IndexOutOfRangeException. Indices 2 and 4 are
	/// activated in Awake but are neither moved nor repositioned anywhere in this class.
	/// </summary>
	public GameObject[] EngelObject;
	/// <summary>
	/// Stored once in Awake from the "Player" object; Update reads its Hiz every frame to choose
	/// the spawn distance.
	/// </summary>
	MotorKontrol ScriptMotorKontrol;

	float Deneme;
    
	/// <summary>
	/// Lane x positions, running from 0.36 down to -0.349 about 0.23 apart. Recycling writes one of
	/// these into a car's x and keeps the car's y. Some cars below pick only Serit_1X or Serit_2X,
	/// others only Serit_3X or Serit_4X, and some pick from all four.
	/// </summary>
	float Serit_1X = 0.36f;		    
	float Serit_2X = 0.11f;			    
	float Serit_3X = -0.12f;	    
	float Serit_4X = -0.349f;			    

	/// <summary>
	/// Distance ahead of the player, on z, where a recycled car is placed. It starts at 7, Update
	/// sets it to 12 or 7 from the player's speed after each recycling pass, and the z &lt; 1500
	/// block can overwrite it with a random 5 to 9 in the middle of a pass.
	/// </summary>
	float ArabaOlusturmaMesafe = 7;	
	/// <summary>
	/// Starts at 3; Update sets it to 1 when Hiz is above 2 and to 2 otherwise.
	/// </summary>
	float MesafeArtir = 3;				

	void Awake()
	{
		// The loop body runs exactly once, since x only takes the value 0. Each step builds a
		// position from the object's own x, y and z, which leaves it where the scene placed it,
		// and then activates it, so all nine pool entries start active.
		for (int x = 0; x < 1; x++)
		{
			EngelObject[0].transform.position = new Vector3(EngelObject[0].transform.position.x, EngelObject[0].transform.position.y, EngelObject[0].transform.position.z);
			EngelObject[0].SetActive(true);

			EngelObject[1].transform.position = new Vector3(EngelObject[1].transform.position.x, EngelObject[1].transform.position.y, EngelObject[1].transform.position.z);
			EngelObject[1].SetActive(true);

			EngelObject[2].transform.position = new Vector3(EngelObject[2].transform.position.x, EngelObject[2].transform.position.y, EngelObject[2].transform.position.z);
			EngelObject[2].SetActive(true);

			EngelObject[3].transform.position = new Vector3(EngelObject[3].transform.position.x, EngelObject[3].transform.position.y, EngelObject[3].transform.position.z);
			EngelObject[3].SetActive(true);

			EngelObject[4].transform.position = new Vector3(EngelObject[4].transform.position.x, EngelObject[4].transform.position.y, EngelObject[4].transform.position.z);
			EngelObject[4].SetActive(true);

			EngelObject[5].transform.position = new Vector3(EngelObject[5].transform.position.x, EngelObject[5].transform.position.y, EngelObject[5].transform.position.z);
			EngelObject[5].SetActive(true);

			EngelObject[6].transform.position = new Vector3(EngelObject[6].transform.position.x, EngelObject[6].transform.position.y, EngelObject[6].transform.position.z);
			EngelObject[6].SetActive(true);

			EngelObject[7].transform.position = new Vector3(EngelObject[7].transform.position.x, EngelObject[7].transform.position.y, EngelObject[7].transform.position.z);
			EngelObject[7].SetActive(true);
		
			EngelObject[8].transform.position = new Vector3(EngelObject[8].transform.position.x, EngelObject[8].transform.position.y, EngelObject[8].transform.position.z);
			EngelObject[8].SetActive(true);

		}
		

		// Runs after the pool is activated. FindWithTag returns null when no active object has the
		// tag, and the chain then throws here, so an active "Player" with a MotorKontrol must
		// exist when Awake runs.
		ScriptMotorKontrol = GameObject.FindWithTag("Player").GetComponent<MotorKontrol>();
	}
  
	/// <summary>
	/// Recycling runs before movement and before the distance is updated, so each recycling pass
	/// uses the spawn distance chosen at the end of the previous frame, or the initial 7 on the
	/// first frame.
	/// </summary>
	void Update()
	{
		ArabaOlusturfunction();

		ArabaHareket();


		// Hiz exactly 2 takes the else branch. Example: Hiz 2.5 sets the distance to 12, so a car
		// recycled next frame with the player at z 40 lands at z 52.
		if (ScriptMotorKontrol.Hiz > 2)
		{
			MesafeArtir = 1;	
			ArabaOlusturmaMesafe = 12;	
		}
		else
		{
			MesafeArtir = 2;			

			ArabaOlusturmaMesafe = 7;	
		}

		// While the first object tagged "_Dusman" is less than 0.4 ahead of the player, it moves 3
		// units further along z.
		if (GameObject.FindWithTag("_Dusman").transform.position.z - GameObject.FindWithTag("Player").transform.position.z < 0.4f)
		{
			// Only z changes; x and y are kept. Example: enemy at z 10.2 and player at z 9.9 give
			// a gap of 0.3, which is below 0.4, so the enemy moves to z 13.2.
			GameObject.FindWithTag("_Dusman").transform.position = new Vector3(GameObject.FindWithTag("_Dusman").transform.position.x, GameObject.FindWithTag("_Dusman").transform.position.y, GameObject.FindWithTag("_Dusman").transform.position.z + 3);
		}

	}


	/// <summary>
	/// Moves cars 0, 1, 3, 5, 6, 7 and 8 at 2 units per second. Scaling by Time.deltaTime keeps
	/// that rate independent of frame rate; at 50 fps each car moves 0.04 per frame. Translate
	/// without a Space argument moves along the object's local axes, so the world direction depends
	/// on each car's rotation: 0 and 1 move along local forward, 3 and 5 along local right, and 6,
	/// 7 and 8 along local up.
	/// </summary>
	void ArabaHareket() 
	{
		EngelObject[0].transform.Translate(Vector3.forward * Time.deltaTime * 2.0f);	
		EngelObject[1].transform.Translate(Vector3.forward * Time.deltaTime * 2.0f);	
		EngelObject[3].transform.Translate(Vector3.right * Time.deltaTime * 2.0f);
		EngelObject[5].transform.Translate(Vector3.right * Time.deltaTime * 2.0f);		

		EngelObject[6].transform.Translate(Vector3.up * Time.deltaTime * 2.0f);			
		EngelObject[7].transform.Translate(Vector3.up * Time.deltaTime * 2.0f);			
		EngelObject[8].transform.Translate(Vector3.up * Time.deltaTime * 2.0f);			
	}

	/// <summary>
	/// A car is recycled when the player's z exceeds the car's z by more than that car's threshold,
	/// which is 2, 3 or 3.5 depending on the car and the block. It then gets a lane from a SagSol
	/// roll and a z of player z + ArabaOlusturmaMesafe, while its y is kept. Example: player at z
	/// 100, car 1 at z 97.5 and distance 7 give a gap of 2.5, which exceeds 2, so car 1 moves to z
	/// 107.
	/// </summary>
	void ArabaOlusturfunction()
	{
		
		// Below z 250 this block recycles cars 1, 3, 5 and 6. Cars 1 and 3 use the two positive-x
		// lanes, and cars 5 and 6 use the two negative-x lanes.
		if (GameObject.FindWithTag("Player").transform.position.z < 250)
		{
			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[1].transform.position.z > 2)
			{
				// Integer Random.Range(0, 5) returns 0 to 4, the upper bound left out.
				// Results 0 and 4 both fall to default, which gets 2 chances in 5, while cases 1,
				// 2 and 3 get 1 in 5 each. The same holds for every SagSol roll below.
				int SagSol = Random.Range(0, 5);
				// Rolls 1 and 3 put car 1 on Serit_1X (2 in 5), and rolls 2, 0 and 4 put it on
				// Serit_2X (3 in 5).
				switch (SagSol)
				{
					case 1:
						EngelObject[1].transform.position = new Vector3(Serit_1X, EngelObject[1].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[1].transform.position = new Vector3(Serit_2X, EngelObject[1].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[1].transform.position = new Vector3(Serit_1X, EngelObject[1].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[1].transform.position = new Vector3(Serit_2X, EngelObject[1].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}

			// Car 3 has the same lane odds as car 1 but needs a gap of more than 3.
			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[3].transform.position.z > 3)
			{
				int SagSol = Random.Range(0, 5);
				switch (SagSol)
				{
					case 1:
						EngelObject[3].transform.position = new Vector3(Serit_1X, EngelObject[3].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[3].transform.position = new Vector3(Serit_2X, EngelObject[3].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[3].transform.position = new Vector3(Serit_1X, EngelObject[3].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[3].transform.position = new Vector3(Serit_2X, EngelObject[3].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}

			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[5].transform.position.z > 3.5)
			{
				int SagSol = Random.Range(0, 5);
				// Rolls 1, 0 and 4 give Serit_4X (3 in 5), and rolls 2 and 3 give Serit_3X (2 in
				// 5).
				switch (SagSol)
				{
					case 1:
						EngelObject[5].transform.position = new Vector3(Serit_4X, EngelObject[5].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[5].transform.position = new Vector3(Serit_3X, EngelObject[5].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[5].transform.position = new Vector3(Serit_3X, EngelObject[5].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[5].transform.position = new Vector3(Serit_4X, EngelObject[5].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}

			// Although its cases are ordered differently, car 6 ends up with the same odds as car
			// 5: Serit_4X 3 in 5 and Serit_3X 2 in 5.
			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[6].transform.position.z > 3)
			{
				int SagSol = Random.Range(0, 5);
				switch (SagSol)
				{
					case 1:
						EngelObject[6].transform.position = new Vector3(Serit_3X, EngelObject[6].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[6].transform.position = new Vector3(Serit_4X, EngelObject[6].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[6].transform.position = new Vector3(Serit_3X, EngelObject[6].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[6].transform.position = new Vector3(Serit_4X, EngelObject[6].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);


						break;
				}
			}
		}
		else
		if (GameObject.FindWithTag("Player").transform.position.z < 250 || GameObject.FindWithTag("Player").transform.position.z < 1500)
		{
			// In this range car 1's threshold rises to 3.5, while its lanes and odds stay as they
			// are below 250.
			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[1].transform.position.z > 3.5)
			{
				int SagSol = Random.Range(0, 5);
				switch (SagSol)
				{
					case 1:
						EngelObject[1].transform.position = new Vector3(Serit_1X, EngelObject[1].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[1].transform.position = new Vector3(Serit_2X, EngelObject[1].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[1].transform.position = new Vector3(Serit_1X, EngelObject[1].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[1].transform.position = new Vector3(Serit_2X, EngelObject[1].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}

			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[3].transform.position.z > 3)
			{
				int SagSol = Random.Range(0, 5);
				// Rolls 1, 0 and 4 give Serit_1X (3 in 5), and rolls 2 and 3 give Serit_2X (2 in
				// 5), which reverses car 3's odds from below 250.
				switch (SagSol)
				{
					case 1:
						EngelObject[3].transform.position = new Vector3(Serit_1X, EngelObject[3].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[3].transform.position = new Vector3(Serit_2X, EngelObject[3].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[3].transform.position = new Vector3(Serit_2X, EngelObject[3].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[3].transform.position = new Vector3(Serit_1X, EngelObject[3].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}

			// Car 5's threshold drops to 2 here, and its odds stay at Serit_4X 3 in 5 and Serit_3X
			// 2 in 5.
			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[5].transform.position.z > 2)
			{
				int SagSol = Random.Range(0, 5);
				switch (SagSol)
				{
					case 1:
						EngelObject[5].transform.position = new Vector3(Serit_4X, EngelObject[5].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[5].transform.position = new Vector3(Serit_3X, EngelObject[5].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[5].transform.position = new Vector3(Serit_3X, EngelObject[5].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[5].transform.position = new Vector3(Serit_4X, EngelObject[5].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}


			// Rolls 1, 0 and 4 give Serit_4X and rolls 2 and 3 give Serit_3X, the same 3-in-5 and
			// 2-in-5 split car 6 has below 250.
			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[6].transform.position.z > 3)
			{
				int SagSol = Random.Range(0, 5);
				switch (SagSol)
				{
					case 1:
						EngelObject[6].transform.position = new Vector3(Serit_4X, EngelObject[6].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[6].transform.position = new Vector3(Serit_3X, EngelObject[6].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[6].transform.position = new Vector3(Serit_3X, EngelObject[6].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[6].transform.position = new Vector3(Serit_4X, EngelObject[6].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}

			// Car 7 takes Serit_1X on rolls 1 and 3 (2 in 5) and Serit_2X on rolls 2, 0 and 4 (3
			// in 5).
			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[7].transform.position.z > 3.5)
			{
				int SagSol = Random.Range(0, 5);
				switch (SagSol)
				{
					case 1:
						EngelObject[7].transform.position = new Vector3(Serit_1X, EngelObject[7].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[7].transform.position = new Vector3(Serit_2X, EngelObject[7].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[7].transform.position = new Vector3(Serit_1X, EngelObject[7].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[7].transform.position = new Vector3(Serit_2X, EngelObject[7].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}

			// Car 8 takes Serit_1X on rolls 1, 0 and 4 (3 in 5) and Serit_2X on rolls 2 and 3 (2
			// in 5).
			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[8].transform.position.z > 3)
			{
				int SagSol = Random.Range(0, 5);
				switch (SagSol)
				{
					case 1:
						EngelObject[8].transform.position = new Vector3(Serit_1X, EngelObject[8].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[8].transform.position = new Vector3(Serit_2X, EngelObject[8].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 3:
						EngelObject[8].transform.position = new Vector3(Serit_2X, EngelObject[8].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[8].transform.position = new Vector3(Serit_1X, EngelObject[8].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}

			// Car 0 is recycled only in this range and can take any lane: Serit_1X, Serit_2X and
			// Serit_3X 1 in 5 each, and Serit_4X 2 in 5.
			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[0].transform.position.z > 3)
			{
				int SagSol = Random.Range(0, 5);
				switch (SagSol)
				{
					case 1:
						EngelObject[0].transform.position = new Vector3(Serit_1X, EngelObject[0].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[0].transform.position = new Vector3(Serit_2X, EngelObject[0].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[0].transform.position = new Vector3(Serit_3X, EngelObject[0].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[0].transform.position = new Vector3(Serit_4X, EngelObject[0].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}
		}
		// This block is not part of the else chain above. It runs whenever z < 1500, after
		// whichever block above ran in the same call. A car that block has just moved sits
		// ArabaOlusturmaMesafe ahead of the player, so its gap is negative (for example -7) and it
		// is not moved again here. Below 250 this block adds car 7 to the cars that can be
		// recycled.
		if (GameObject.FindWithTag("Player").transform.position.z < 1500)
		{
			// Car 1 is tested before any random overwrite in this block, so it always uses the
			// speed-based distance set by the last Update.
			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[1].transform.position.z > 3.5)
			{
				int SagSol = Random.Range(0, 5);
				switch (SagSol)
				{
					case 1:
						EngelObject[1].transform.position = new Vector3(Serit_1X, EngelObject[1].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[1].transform.position = new Vector3(Serit_2X, EngelObject[1].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[1].transform.position = new Vector3(Serit_3X, EngelObject[1].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[1].transform.position = new Vector3(Serit_4X, EngelObject[1].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}

			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[3].transform.position.z > 3)
			{
				int SagSol = Random.Range(0, 5);
				// Integer Random.Range(5, 10) returns 5 to 9.
				// This overwrites the speed-based spawn distance for this car and for every car
				// recycled after it in the same call. Update resets the value only after
				// ArabaOlusturfunction has returned.
				ArabaOlusturmaMesafe = Random.Range(5, 10);
				// Each car in this block maps rolls the same way: 1 to Serit_1X, 2 to Serit_2X, 3
				// to Serit_3X, and 0 or 4 to Serit_4X. That gives Serit_4X 2 in 5 and each of the
				// other lanes 1 in 5.
				switch (SagSol)
				{
					case 1:
						EngelObject[3].transform.position = new Vector3(Serit_1X, EngelObject[3].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[3].transform.position = new Vector3(Serit_2X, EngelObject[3].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[3].transform.position = new Vector3(Serit_3X, EngelObject[3].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[3].transform.position = new Vector3(Serit_4X, EngelObject[3].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}

			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[5].transform.position.z > 3.5)
			{
				int SagSol = Random.Range(0, 5);
				// Each recycled car rolls its own distance, so a car later in the pass doesn't
				// reuse an earlier car's value. With the player at z 100, a roll of 6 places the
				// car at z 106.
				ArabaOlusturmaMesafe = Random.Range(5, 10);
				switch (SagSol)
				{
					case 1:
						EngelObject[5].transform.position = new Vector3(Serit_1X, EngelObject[5].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[5].transform.position = new Vector3(Serit_2X, EngelObject[5].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[5].transform.position = new Vector3(Serit_3X, EngelObject[5].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[5].transform.position = new Vector3(Serit_4X, EngelObject[5].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}

			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[6].transform.position.z > 3)
			{
				int SagSol = Random.Range(0, 5);
				// This is the same fresh 5 to 9 roll, and the value it leaves behind stays in the
				// field until Update resets it after this method returns.
				ArabaOlusturmaMesafe = Random.Range(5, 10);
				switch (SagSol)
				{
					case 1:
						EngelObject[6].transform.position = new Vector3(Serit_1X, EngelObject[6].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[6].transform.position = new Vector3(Serit_2X, EngelObject[6].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[6].transform.position = new Vector3(Serit_3X, EngelObject[6].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[6].transform.position = new Vector3(Serit_4X, EngelObject[6].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}

			if (GameObject.FindWithTag("Player").transform.position.z - EngelObject[7].transform.position.z > 3.5)
			{
				int SagSol = Random.Range(0, 5);
				// Car 7 is the last car tested here, so its roll is the value the field holds when
				// this method returns, until Update resets it.
				ArabaOlusturmaMesafe = Random.Range(5, 10);
				switch (SagSol)
				{
					case 1:
						EngelObject[7].transform.position = new Vector3(Serit_1X, EngelObject[7].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
					case 2:
						EngelObject[7].transform.position = new Vector3(Serit_2X, EngelObject[7].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);

						break;
					case 3:
						EngelObject[7].transform.position = new Vector3(Serit_3X, EngelObject[7].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;

					default:
						EngelObject[7].transform.position = new Vector3(Serit_4X, EngelObject[7].transform.position.y, GameObject.FindWithTag("Player").transform.position.z + ArabaOlusturmaMesafe);
						break;
				}
			}

		}
	}

}
