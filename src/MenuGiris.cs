/*
 * Main menu. Awake hides the Turkish or English copy of each label by the saved "dil" value and
 * shows one of each sensor and music toggle pair from saved preferences. Button handlers change
 * those preferences, open panels, start the game or quit, and Update keeps both gold labels
 * showing the saved total.
 */
using UnityEngine;

using UnityEngine.UI;

public class MenuGiris : MonoBehaviour
{

	public GameObject StartYazi;
	public GameObject MoreGamesYazi;
	public GameObject QuitYazi;
	public GameObject Settings;
	public GameObject Sensor;
	public GameObject Button;

	public GameObject OyunaBaslaYazi;
	public GameObject DigerOyunlarYazi;
	public GameObject CikisYazi;
	public GameObject AyarlarT;
	public GameObject SensorT;
	public GameObject Tuslar;
	public GameObject AcilirMenu;
	public GameObject SensorKapat;
	public GameObject TuslariKapat;
	public GameObject MusicOn;
	public GameObject MusicOff;

	public Text AltinT;
	public Text AltinE;
	public GameObject AltinOT;
	public GameObject AltinOE;
	public GameObject PlayMenu;


	void Awake ()
	{
		// With no saved language neither branch runs, so both label sets stay visible.
		if (PlayerPrefs.GetString ("dil") == "Yabanci") {
			OyunaBaslaYazi.SetActive (false);
			DigerOyunlarYazi.SetActive (false);
			CikisYazi.SetActive (false);
			AyarlarT.SetActive (false);
			SensorT.SetActive (false);
			Tuslar.SetActive (false);
			AltinOT.SetActive (false);
		} else if (PlayerPrefs.GetString ("dil") == "Turk") {
			StartYazi.SetActive (false);
			MoreGamesYazi.SetActive (false);
			QuitYazi.SetActive (false);
			Settings.SetActive (false);
			Sensor.SetActive (false);
			Button.SetActive (false);
			AltinOE.SetActive (false);
		}



		// The object matching the saved choice is hidden and its partner left showing. A missing
		// key counts as the button choice.
		if (PlayerPrefs.GetString ("Sensor") == "SensorTmm") {
			SensorKapat.SetActive (false);
		} else {
			TuslariKapat.SetActive (false);
		}

		// The same pattern is used for music: a missing key counts as music on.
		if (PlayerPrefs.GetString ("Music") == "MusicOff") {
			MusicOff.SetActive (false);
		} else {
			MusicOn.SetActive (false);
		}

	}


	void Update ()
	{
		// Reads PlayerPrefs every frame, so any change to the saved gold shows at once.
		AltinE.text = "Gold : " + PlayerPrefs.GetFloat("_AltinKayitt");
		AltinT.text = "Altın : " + PlayerPrefs.GetFloat("_AltinKayitt");
	}


	public void PlayeGame ()
	{
		Application.LoadLevel (2);
	}


	public void MoreGames ()
	{
		Application.OpenURL ("");
	}

	public void OyundanCik ()
	{
		Application.Quit ();
	}

	public void Ayarlar ()
	{
		AcilirMenu.SetActive (true);
	}


	public void AyarlarKapat ()
	{
		AcilirMenu.SetActive (false);
	}


	public void SensorKayit ()
	{
		// Saves the choice and swaps the pair so the screen matches what Awake would show on the
		// next load.
		PlayerPrefs.SetString ("Sensor", "SensorTmm");
		SensorKapat.SetActive (false);
		TuslariKapat.SetActive (true);
	}

	public void TuslariKayit ()
	{
		PlayerPrefs.SetString ("Sensor", "TuslarTmm");
		TuslariKapat.SetActive (false);
		SensorKapat.SetActive (true);
	}

	public void MusicOffF ()
	{
		PlayerPrefs.SetString ("Music", "MusicOff");
		MusicOff.SetActive (false);
		MusicOn.SetActive (true);
	}

	public void MusicOnF ()
	{
		PlayerPrefs.SetString ("Music", "MusicOn");
		MusicOn.SetActive (false);
		MusicOff.SetActive (true);
	}

	public void PlayMenuAc ()
	{
		PlayMenu.SetActive (true);
	}
}
