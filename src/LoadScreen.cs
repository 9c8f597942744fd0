/*
 * Level-select screen that unlocks city scenes by spending saved gold and records each purchase in
 * PlayerPrefs. Every start loads its scene asynchronously while Update shows the load progress on
 * a slider, hides the price object of any bought level, and hides the warning every 3 seconds.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;

public class LoadScreen : MonoBehaviour 
{
	public Slider LoadBar;

	AsyncOperation Async;

	public bool Baslat;

	public float Sure = 3;


	public string ScorTamam;
	public string ScorTamam1;

	public string AltinAlindi;

	public GameObject Score5000;

	public GameObject Score3000;

	public GameObject Uyari;

	public float Altinn;

	// Use this for initialization
	void Start () 
	{
		Baslat = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Baslat) 
		{
			LoadBar.gameObject.SetActive (true);

			// StartCoroutine runs Leveling up to its first yield before Baslat becomes true, so
			// Async is already set here.
			LoadBar.value = Async.progress;
		} 
		else 
		{
			Baslat = false;
		}

		// Counts down from 3. Each time it drops below 0, the warning is hidden and the timer
		// restarts.
		Sure -= Time.deltaTime;

		if (Sure < 0) 
		{
			Sure = 3;
			Uyari.SetActive (false);
		}

		if (PlayerPrefs.GetString ("ScorBurda") == "ScorokeyMelreto") 
		{
			Score5000.SetActive (false);
		}

		if (PlayerPrefs.GetString ("ScorBurda1") == "ScorokeyMelreto") 
		{
			Score3000.SetActive (false);
		}

	}

	IEnumerator Leveling(string level)
	{
			Async = Application.LoadLevelAsync (level);
			yield return Async;
	}


	public void LevelBir()
	{
		StartCoroutine (Leveling ("City"));
		Baslat = true;
	}
			
	public void Leveliki()
	{
		// The price is 1000 or more: with 1500 gold saved, the level loads and 500 is written
		// back.
		if (PlayerPrefs.GetFloat ("_AltinKayitt") == 1000 || PlayerPrefs.GetFloat ("_AltinKayitt") > 1000) 
		{
			ScorTamam = "ScorokeyMelreto";
			StartCoroutine (Leveling ("City 1"));
			Baslat = true;
			PlayerPrefs.SetString("ScorBurda",ScorTamam);
			Altinn =  PlayerPrefs.GetFloat ("_AltinKayitt") - 1000;
			PlayerPrefs.SetFloat ("_AltinKayitt", Altinn);
			Score5000.SetActive (false);
		}
		else 
		{
			Uyari.SetActive (true);
		}
	}

	public void levelİkiOnay()
	{
		StartCoroutine (Leveling ("City 1"));
		Baslat = true;
	}

	public void Leveluc()
	{
		if (PlayerPrefs.GetFloat ("_AltinKayitt") == 3000 || PlayerPrefs.GetFloat ("_AltinKayitt") > 3000) 
		{
			ScorTamam1 = "ScorokeyMelreto";
			StartCoroutine (Leveling ("City 2"));
			Baslat = true;
			PlayerPrefs.SetString("ScorBurda1",ScorTamam1);
			Altinn =  PlayerPrefs.GetFloat ("_AltinKayitt") - 3000;
			PlayerPrefs.SetFloat ("_AltinKayitt", Altinn);
			Score3000.SetActive (false);
		}
		else 
		{
			Uyari.SetActive (true);
		}
	}

	public void levelucOnay()
	{
		StartCoroutine (Leveling ("City 2"));
		Baslat = true;
	}
}
