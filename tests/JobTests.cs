/*
 * Launches the game with chosen saved prefs, presses buttons, holds keys, moves the bike, cars and
 * coins by hand and runs frames, then checks the scene index, the texts and shown panels, what
 * PlayerPrefs keeps, what was printed, and where the bike, cars, coins and road pieces end up.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One test for each job of the design's list.</summary>
public class JobTests : GameTest
{
	[Fact]
	public void Language_IsSaved_AndTheNextLaunchSkipsToTheMenu()
	{
		Launch();
		// No saved language, so the launch stays in scene 0.
		Assert.Equal(0, Engine.Level);
		Run("turkish");
		Assert.Equal((1, "Turk"), (Engine.Level, PlayerPrefs.GetString("dil")));
		// Same prefs file, so the saved language takes this launch to the menu in its first frame.
		Relaunch();
		Assert.Equal(1, Engine.Level);
	}

	[Fact]
	public void Menu_ShowsTheChosenLanguageAndGold_AndItsButtonsWork()
	{
		Launch(("dil", "Turk"), ("_AltinKayitt", 5f));
		Run("frames 1");
		Assert.True(Shown("OyunaBaslaYazi") && Shown("AltinOT"));
		Assert.False(Shown("StartYazi") || Shown("AltinOE"));
		Assert.Equal("Altın : 5", Text("AltinT"));
		// Each press runs one frame: the link is printed, the quit flag is set, and scene 2 is
		// loaded at the end of the last frame.
		Run("MoreGames", "OyundanCik", "PlayeGame");
		Assert.Contains("OpenURL", Output.ToString());
		Assert.True(Engine.Quitting);
		Assert.Equal(2, Engine.Level);
	}

	[Fact]
	public void Settings_OpenAndClose_AndSaveControlsAndMusic()
	{
		Launch(("dil", "Yabanci"));
		Run("Ayarlar");
		Assert.True(Shown("AcilirMenu"));
		Run("AyarlarKapat", "SensorKayit", "MusicOffF");
		Assert.False(Shown("AcilirMenu"));
		Assert.Equal(("SensorTmm", "MusicOff"), (PlayerPrefs.GetString("Sensor"), PlayerPrefs.GetString("Music")));
		Assert.Equal((false, true, false, true), (Shown("SensorKapat"), Shown("TuslariKapat"), Shown("MusicOff"), Shown("MusicOn")));
		Run("TuslariKayit", "MusicOnF");
		Assert.Equal(("TuslarTmm", "MusicOn"), (PlayerPrefs.GetString("Sensor"), PlayerPrefs.GetString("Music")));
		Assert.Equal((true, false, true, false), (Shown("SensorKapat"), Shown("TuslariKapat"), Shown("MusicOff"), Shown("MusicOn")));
	}

	[Fact]
	public void LevelShop_SellsLevelsForGold_AndLoadsThem()
	{
		Launch(("dil", "Yabanci"), ("_AltinKayitt", 1200f));
		Run("PlayMenuAc");
		Assert.True(Shown("PlayMenu"));
		Run("Leveliki");
		// A level that costs 1000 takes 1200 gold down to 200 and loads scene 3.
		Assert.Equal((3, 200f, "ScorokeyMelreto"), (Engine.Level, PlayerPrefs.GetFloat("_AltinKayitt"), PlayerPrefs.GetString("ScorBurda")));
		Run("GeriTusu", "frames 1");
		Assert.False(Shown("Score5000"));
		// Buying it again leaves the gold at 200.
		Run("levelİkiOnay");
		Assert.Equal((3, 200f), (Engine.Level, PlayerPrefs.GetFloat("_AltinKayitt")));
		Run("GeriTusu", "LevelBir");
		Assert.Equal(2, Engine.Level);
	}

	[Fact]
	public void Riding_MovesTheBike_AndTheButtonsAndKeysSteerAndBrake()
	{
		Ride();
		// 60 frames at 1/60 s make one second; after it Hiz is about 3, Hand shows Hiz x 20
		// rounded (60 for 3), the camera is 1.5 behind and the pitch at most 0.02 under Hiz.
		Run("frames 60");
		MotorKontrol bike = Bike;
		Assert.InRange(bike.Hiz, 2.9f, 3.1f);
		Assert.Equal(Mathf.Round(bike.Hiz * 20).ToString(), Text("Hand"));
		Assert.Equal(bike.transform.position.z - 1.5f, At("Kamera").z, 3);
		Assert.InRange(bike.audio.pitch, bike.Hiz - 0.02f, bike.Hiz);
		// After the left button is let go, the sideways velocity stays as it was for five more
		// frames.
		Run("SolButton", "frames 5", "UpFonksiyonu");
		float left = bike.rigidbody.velocity.x;
		Run("frames 5");
		Assert.True(left < 0 && bike.rigidbody.velocity.x == left);
		Run("key RightArrow down", "frames 5", "key RightArrow up");
		Assert.True(bike.rigidbody.velocity.x > left);
		float speed = bike.Hiz;
		// The brake press lowers Hiz within its own frame.
		Run("BrakeF");
		Assert.True(bike.Hiz < speed);
		Run("UpBrakeF", "frames 30");
		Assert.True(bike.Hiz > speed);
		speed = bike.Hiz;
		Run("UpBasGaza", "frames 30");
		Assert.True(bike.Hiz < speed);
		Run("BasGaza", "frames 30");
		Assert.True(bike.Hiz > speed);
	}

	[Fact]
	public void ScoreAndCoins_PassingACarScores_AndACoinIsSavedGold()
	{
		Ride();
		float z = At("Motor").z;
		// Car 4 in lane 1 at x 0.11 is half a unit ahead: its solid box (x 0.06 to 0.16) misses
		// the bike's (x -0.03 to 0.03), while the full-width Puan box and the YakinPuan box at x
		// 0.02 lie in its path, and the test expects 110 points.
		Place("Araba4", Program.Lanes[1], z + 0.5f);
		// A coin straight ahead in the bike's path gives one gold, saved at once.
		Place("Altin2", 0, z + 0.5f);
		Run("frames 60");
		Assert.Equal(("Skor :110", "Score :110"), (Text("PuanT"), Text("PuanE")));
		Assert.Equal((": 1", 1f), (Text("_AltinE"), PlayerPrefs.GetFloat("_AltinKayitt")));
	}

	[Fact]
	public void Crash_EndsTheRide_SavesTheScores_AndShowsTheAdOnce()
	{
		Ride(("Music", "MusicOn"));
		float z = At("Motor").z;
		Place("Araba4", Program.Lanes[1], z + 0.5f);
		// Car 2, two units ahead at x 0, is in the bike's own path, so the ride ends in a crash
		// within the two seconds run here.
		Place("Araba2", 0, z + 2);
		Run("frames 120");
		Assert.True(Shown("Bang") && Shown("YandinBe"));
		// Time stops, so later frames move nothing.
		Assert.Equal(0, Time.timeScale);
		Assert.Equal((110f, 110f), (PlayerPrefs.GetFloat("SonSkor"), PlayerPrefs.GetFloat("YuksekSkor")));
		Assert.Equal(("Last Score :110", "Hight Score :110"), (Text("SonSkorE"), Text("YuksekSkorE")));
		Assert.Contains("PlayClipAtPoint CarpmaSes", Output.ToString());
		// The ad is shown exactly once and was loaded before.
		Assert.Single(Output.ToString().Split('\n'), l => l.StartsWith("Interstitial ca-app-pub-0000000000000000/0000000000 shown (loaded)"));
	}

	[Fact]
	public void Road_PassedPiecesMoveToTheFarEnd()
	{
		Ride();
		Run("frames 300");
		float[] road = Enumerable.Range(0, 4).Select(i => At("Yol" + i).z).OrderBy(z => z).ToArray();
		// After 300 frames (five seconds) the rearmost piece is at most 4.01 behind the bike and
		// the pieces follow each other 3.1494 apart.
		Assert.InRange(road[0], At("Motor").z - 4.01f, At("Motor").z);
		Assert.All(road.Skip(1).Zip(road), p => Assert.Equal(3.1494f, p.First - p.Second, 3));
	}

	[Fact]
	public void Traffic_CarsMove_AndPassedCarsComeBackInTheirBandsLanes()
	{
		Ride();
		float first = At("Araba0").z, moving = At("Araba1").z, still = At("Araba2").z;
		Run("frames 1");
		Assert.True(Enumerable.Range(0, 9).All(i => Shown("Araba" + i)));
		// Cars 0 and 1 move 2 units a second (2/60 a frame), while car 2 stands.
		Assert.Equal((first + 2 / 60f, moving + 2 / 60f, still), (At("Araba0").z, At("Araba1").z, At("Araba2").z));
		// Car 0 is put just 0.3 ahead of the bike; one frame later it is 2.6 to 3.4 ahead.
		Place("Motor", 0, At("Araba0").z - 0.3f);
		Run("frames 1");
		Assert.InRange(At("Araba0").z - At("Motor").z, 2.6f, 3.4f);
		// Bike at z 40, 80 and so on up to 240: the cars from lanes 0 and 1 (cars 1 and 3) come
		// back in lanes 0 or 1, and those from lanes 2 and 3 (cars 5 and 6) in lanes 2 or 3.
		for (int z = 40; z < 250; z += 40)
		{
			Place("Motor", 0, z);
			Run("frames 1");
			Assert.All(new[] { "Araba1", "Araba3", "Araba5", "Araba6" }, car => Assert.True(At(car).z > z));
			Assert.All(new[] { "Araba1", "Araba3" }, car => Assert.Contains(Lane(car), Lanes(0, 1)));
			Assert.All(new[] { "Araba5", "Araba6" }, car => Assert.Contains(Lane(car), Lanes(2, 3)));
		}
		Place("Motor", 0, 600);
		Run("frames 1");
		Assert.True(At("Araba8").z > 600);
	}

	[Fact]
	public void Coins_PassedCoinsMoveAhead_ByBand()
	{
		Ride();
		Place("Motor", 0, 150);
		Run("frames 1");
		// Coin 0 started at z 10; with the bike at 150 it is put 5 ahead of the bike.
		Assert.Equal(At("Motor").z + 5, At("Altin0").z, 3);
		// Put behind the bike 100 times, coin 0 comes back in all four lanes.
		Assert.Equal(4, Enumerable.Range(0, 100).Select(_ => { Place("Altin0", 0, 0); Run("frames 1"); return Lane("Altin0"); }).Distinct().Count());
		// Coin 1 stays at z 20 while the bike is at 150 and moves 5 ahead only once the bike is at
		// 300.
		Assert.Equal(20, At("Altin1").z);
		Place("Motor", 0, 300);
		Run("frames 1");
		Assert.Equal(At("Motor").z + 5, At("Altin1").z, 3);
	}

	[Fact]
	public void Dodge_PastZ1000_ACarIsPushedWhenTheBikeComesBackIntoItsTrigger()
	{
		Ride();
		Rigidbody car = Obj("Araba1").rigidbody;
		// Past z 1000 the bike, 0.6 behind in the same lane, reaches the car's 1-long Kayma
		// trigger; that first entry leaves the car still.
		Place("Araba1", Program.Lanes[0], 1100);
		Place("Motor", Program.Lanes[0], 1099.4f);
		Run("frames 1");
		Assert.Equal(0, car.velocity.x);
		// At 1097 the bike is out of the trigger; coming back in pushes the car toward negative x.
		Place("Motor", Program.Lanes[0], 1097);
		Run("frames 1");
		Place("Motor", Program.Lanes[0], 1099.4f);
		Run("frames 1");
		Assert.True(car.velocity.x < 0);
	}

	[Fact]
	public void InGameScreen_PausesAndPlays_SavesMusic_AndGoesBack()
	{
		Ride();
		Run("PauseButton");
		float z = At("Motor").z;
		// With timeScale 0 the frame time is 0, so ten frames leave the bike where it was.
		Run("frames 10");
		Assert.Equal((0f, true, z), (Time.timeScale, Shown("PauseMenu"), At("Motor").z));
		Run("PlayButton", "frames 1");
		Assert.Equal((1f, false), (Time.timeScale, Shown("PauseMenu")));
		Assert.True(At("Motor").z > z);
		Run("SoundButtonOf");
		Assert.Equal(("MusicOff", false, true), (PlayerPrefs.GetString("Music"), Shown("SoundButtonOff"), Shown("SoundButtonOn")));
		Run("SoundButtonOnn");
		Assert.Equal(("MusicOn", true, false), (PlayerPrefs.GetString("Music"), Shown("SoundButtonOff"), Shown("SoundButtonOn")));
		// Going back from the paused ride loads the menu and sets timeScale to 1 again.
		Run("PauseButton", "GeriTusu");
		Assert.Equal((1, 1f), (Engine.Level, Time.timeScale));
	}
}
