/*
 * Gives each test its own PlayerPrefs file in the temp folder and captures the console into
 * Output, then launches Program and drives it with the same typed commands a player would give.
 * Launch writes the saved prefs to that file before Program.Launch opens it again, so the launch
 * reads them as left by an earlier session. Dispose puts the console back and deletes the file.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine is one static world.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Launches the example with its own PlayerPrefs file and drives it with typed commands.</summary>
public abstract class GameTest : IDisposable
{
	readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
	readonly TextWriter console = Console.Out;
	protected readonly StringWriter Output = new StringWriter();

	protected void Launch(params (string key, object value)[] saved)
	{
		Console.SetOut(Output);
		// Opened first so that each Set below writes this test's file.
		PlayerPrefs.Open(prefs);
		foreach (var (key, value) in saved)
		{
			if (value is float f) PlayerPrefs.SetFloat(key, f); else PlayerPrefs.SetString(key, (string)value);
		}
		Program.Launch(prefs);
	}

	protected void Relaunch() => Program.Launch(prefs);

	protected void Ride(params (string, object)[] saved)
	{
		// A saved language makes the launch frame go on to the menu, and PlayeGame there loads
		// scene 2, so Ride ends in the first City scene.
		Launch(saved.Append(("dil", "Yabanci")).ToArray());
		Run("PlayeGame");
	}

	protected static void Run(params string[] lines) => Array.ForEach(lines, Program.Run);
	protected static GameObject Obj(string name) => Engine.Objects.First(o => o.name == name);
	protected static bool Shown(string name) => Obj(name).activeSelf;
	protected static string Text(string name) => Obj(name).GetComponent<Text>().text;
	protected static Vector3 At(string name) => Obj(name).transform.position;
	protected static void Place(string name, float x, float z) => Obj(name).transform.position = new Vector3(x, 0, z);
	protected static MotorKontrol Bike => GameObject.FindWithTag("Player").GetComponent<MotorKontrol>();
	protected static float[] Lanes(params int[] lanes) => lanes.Select(i => Program.Lanes[i]).ToArray();
	/// <summary>
	/// The lane whose x lies nearest the object's x: x 0.30 gives 0.36.
	/// </summary>
	protected static float Lane(string name) => Program.Lanes.OrderBy(l => Math.Abs(l - At(name).x)).First();

	public void Dispose()
	{
		Console.SetOut(console);
		File.Delete(prefs);
	}
}
