/*
 * Checks game rules through short scripted runs: each test sets stored preferences, launches the
 * game or starts a ride, runs named commands or frame counts, and then asserts on shown objects,
 * positions, stored values and text.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules and branches that the jobs rest on, where a job's test takes another path.</summary>
public class RuleTests : GameTest
{
	[Fact]
	public void LevelShop_TooLittleGold_ShowsTheWarningForUpTo3s_AndTakesNothing()
	{
		Launch(("dil", "Yabanci"), ("_AltinKayitt", 2999f));
		Run("Leveluc");
		// With 2999 gold the purchase is refused, so the level stays 1 and the stored gold is
		// unchanged while the warning shows.
		Assert.Equal((true, 1, 2999f), (Shown("Uyari"), Engine.Level, PlayerPrefs.GetFloat("_AltinKayitt")));
		Run("frames 180");
		Assert.False(Shown("Uyari"));
	}

	[Fact]
	public void Crash_ALowerScoreKeepsTheHighScore_AndWithoutMusicOnNoSoundPlays()
	{
		Ride(("YuksekSkor", 500f));
		Place("Araba2", 0, At("Motor").z + 2);
		Run("frames 120");
		// The bike is placed two units behind Araba2, so it crashes with a score of 0, and the
		// stored 500 survives.
		Assert.Equal((0f, 500f), (PlayerPrefs.GetFloat("SonSkor"), PlayerPrefs.GetFloat("YuksekSkor")));
		Assert.Equal("Hight Score :500", Text("YuksekSkorE"));
		Assert.DoesNotContain("PlayClipAtPoint", Output.ToString());
	}

	[Fact]
	public void Riding_SpeedStopsClimbingAt5()
	{
		Ride();
		Run("frames 400");
		// The small upper margin allows for overshoot on the final speed step.
		Assert.InRange(Bike.Hiz, 5f, 5.02f);
		Assert.Equal("100", Text("Hand"));
	}

	[Fact]
	public void Riding_InSensorModeTheArrowsHideAndTheTiltSteers_AndMusicOffStopsTheEngine()
	{
		Ride(("Sensor", "SensorTmm"), ("Music", "MusicOff"));
		Run("tilt 0.5", "frames 10");
		Assert.False(Shown("SolYonTus") || Shown("SagYonTus"));
		Assert.True(Bike.rigidbody.velocity.x > 0);
		Assert.False(Bike.audio.isPlaying);
	}

	[Fact]
	public void OutsideTheirBands_CoinsStayPutBelowZ100_AndNoCarComesBackPastZ1500()
	{
		Ride();
		Place("Motor", 0, 90);
		Run("frames 1");
		Assert.Equal(10, At("Altin0").z);
		Place("Motor", 0, 1600);
		Run("frames 1");
		Assert.All(Enumerable.Range(1, 8), i => Assert.True(At("Araba" + i).z < 1600));
	}

	[Fact]
	public void Dodge_BelowZ1000_NothingIsPushed()
	{
		Ride();
		Place("Araba1", Program.Lanes[0], 500);
		// The bike moves near, away and near again around the car at z 500, all below z 1000.
		foreach (float z in new[] { 499.4f, 497, 499.4f })
		{
			Place("Motor", Program.Lanes[0], z);
			Run("frames 1");
		}
		Assert.Equal(0, Obj("Araba1").rigidbody.velocity.x);
	}

	[Fact]
	public void InGameScreen_TryAgainFromThePause_LeavesTimeRunning()
	{
		Ride();
		// Each retry button is paired with the level it should leave, and time must be back at
		// scale 1 after every retry.
		foreach (var (button, level) in new[] { ("TryAgain", 2), ("TryAgainBir", 3), ("TryAgain1", 3) })
		{
			Run("PauseButton", button);
			Assert.Equal((level, 1f), (Engine.Level, Time.timeScale));
		}
	}
}
