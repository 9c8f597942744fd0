/*
 * In-game buttons that pause by freezing Time.timeScale, restart or leave by scene index, and
 * toggle the saved "Music" preference.
 */
using UnityEngine;

public class GameEkranScript : MonoBehaviour
{
	public GameObject PauseMenu;
	public GameObject SoundButtonOff;
	public GameObject SoundButtonOn;

	public void PauseButton ()
	{
		// A time scale of 0 halts scaled time until it is set back to 1.
		Time.timeScale = 0;
		PauseMenu.gameObject.SetActive (true);

	}

	public void PlayButton ()
	{
		Time.timeScale = 1;
		PauseMenu.gameObject.SetActive (false);
	}


	public void TryAgain (){
		
		Application.LoadLevel (2);
		// Time.timeScale is global and survives scene loads, so it is reset here or the new scene
		// would start frozen.
		Time.timeScale = 1;

	}
	public void TryAgainBir ()
	{

		Application.LoadLevel (3);
		Time.timeScale = 1;
	}
	public void TryAgain1 (){

		Application.LoadLevel (3);
		Time.timeScale = 1;

	}


	public void SoundButtonOf ()
	{
		PlayerPrefs.SetString ("Music", "MusicOff");
		SoundButtonOff.SetActive (false);
		SoundButtonOn.SetActive (true);
	}

	public void SoundButtonOnn ()
	{
		PlayerPrefs.SetString ("Music", "MusicOn");
		SoundButtonOn.SetActive (false);
		SoundButtonOff.SetActive (true);
	}
	public void GeriTusu (){
		Application.LoadLevel (1);
		Time.timeScale = 1;
	}
}
