// The start: does the engine's part for the scripts in src/ on the stand-ins in stubs/. It builds
// the scenes of the build list from blank placeholder objects, runs the frames and takes typed
// commands, one a line: NAME (a button press), frames N, key LeftArrow|RightArrow down|up,
// tilt X, show.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	/// <summary>
	/// Fields with these names get a blank that Scene creates hidden; every other blank starts
	/// active.
	/// </summary>
	static readonly string[] Hidden = { "AcilirMenu", "PlayMenu", "Uyari", "LoadBar", "PauseMenu", "YandinBe", "Bang" };
	/// <summary>
	/// Lane x positions, index 0 at 0.36 through index 3 at -0.349; Ride places cars and coins on
	/// them and the tests map positions back to them.
	/// </summary>
	public static readonly float[] Lanes = { 0.36f, 0.11f, -0.12f, -0.349f };
	/// <summary>
	/// Lane index for car i: car 0 goes to Lanes[3] = -0.349, car 1 to Lanes[0] = 0.36.
	/// </summary>
	static readonly int[] CarLanes = { 3, 0, 3, 1, 0, 2, 3, 0, 1 };

	public static void Main()
	{
		Launch("PlayerPrefs.txt");
		string line;
		// ReadLine gives null when the input ends.
		while (!Engine.Quitting && (line = Console.ReadLine()) != null)
		{
			Run(line);
		}
	}

	/// <summary>A launch: reads the saved PlayerPrefs, loads scene 0 and runs one frame.</summary>
	public static void Launch(string prefsFile)
	{
		// Float parsing of commands and the text the scripts build then use a dot on any machine.
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		PlayerPrefs.Open(prefsFile);
		// The engine is static and Launch runs again in the same process, so time scale, keys,
		// tilt, the quit flag and the build list are reset; without clearing Scenes each launch
		// would append five more.
		Time.timeScale = 1;
		Input.Held.Clear();
		Input.acceleration = new Vector3(0, 0, 0);
		Engine.Quitting = false;
		Engine.Scenes.Clear();
		// Build list indices: 0 Giris, 1 Menu, 2 to 4 the City scenes, which all build the same
		// ride.
		Engine.Scenes.Add(("Giris", () => Scene(() => Script<Giris_Manager>("Giris_Manager"))));
		Engine.Scenes.Add(("Menu", () => Scene(() => { Script<MenuGiris>("MenuGiris"); Script<LoadScreen>("LoadScreen"); })));
		foreach (string name in new[] { "City", "City 1", "City 2" })
		{
			Engine.Scenes.Add((name, () => Scene(Ride)));
		}
		Engine.Load(0);
		// This frame sends Start and Update; a load a script asks for there happens at the end of
		// it.
		Engine.Frame();
	}

	public static void Run(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
		{
			return;
		}
		// A count of zero or less runs no frame; a quit midway skips the rest.
		if (words[0] == "frames" && words.Length == 2 && int.TryParse(words[1], out int frames))
		{
			for (; frames > 0 && !Engine.Quitting; frames--)
			{
				Engine.Frame();
			}
		}
		else if (words[0] == "key" && words.Length == 3 && Enum.TryParse(words[1], out KeyCode key) && (words[2] == "down" || words[2] == "up"))
		{
			if (words[2] == "down")
			{
				Input.Held.Add(key);
			}
			else
			{
				Input.Held.Remove(key);
			}
		}
		else if (words[0] == "tilt" && words.Length == 2 && float.TryParse(words[1], out float x))
		{
			Input.acceleration = new Vector3(x, 0, 0);
		}
		else if (words[0] == "show")
		{
			Show();
		}
		else if (words.Length > 1 || !Engine.Press(words[0]))
		{
			Console.WriteLine("unknown command: " + line.Trim());
		}
	}

	static void Show()
	{
		Console.WriteLine("scene " + Engine.Level + " \"" + Engine.Scenes[Engine.Level].name + "\", Time.timeScale " + Time.timeScale);
		foreach (GameObject o in Engine.Objects)
		{
			// Only the first of Text, Slider and AudioSource found, in that order, is printed.
			string state = o.GetComponent<Text>() != null ? " text \"" + o.GetComponent<Text>().text + "\""
				: o.GetComponent<Slider>() != null ? " value " + o.GetComponent<Slider>().value
				: o.GetComponent<AudioSource>() != null ? " sound pitch " + o.GetComponent<AudioSource>().pitch.ToString("0.00") + (o.GetComponent<AudioSource>().isPlaying ? " playing" : " stopped")
				: "";
			Console.WriteLine("  " + o.name + " [" + o.tag + "] " + (o.activeSelf ? "active" : "hidden") + " " + o.transform.position + state);
		}
		Console.WriteLine("PlayerPrefs: " + string.Join(", ", PlayerPrefs.All.Select(p => p.Key + "=" + p.Value)));
	}

	/// <summary>Builds a scene, then gives each public field that a script leaves unset a blank
	/// object named after the field; the panels start hidden.</summary>
	static void Scene(Action build)
	{
		// The built objects join Engine.Objects as they are made, so the fields are filled before
		// Load sends Awake.
		build();
		// The snapshot matters: each blank made below joins Engine.Objects, which Scripts()
		// enumerates.
		foreach (MonoBehaviour script in Engine.Scripts().ToList())
		{
			// Only null fields are filled, so one a build set, such as EngelObject, is kept;
			// value-type fields are never null.
			foreach (FieldInfo field in script.GetType().GetFields().Where(f => f.GetValue(script) == null))
			{
				if (field.FieldType == typeof(AudioClip))
				{
					// Named after the field, which is the name PlayClipAtPoint prints.
					field.SetValue(script, new AudioClip { name = field.Name });
				}
				else if (field.FieldType == typeof(GameObject) || typeof(Component).IsAssignableFrom(field.FieldType))
				{
					GameObject blank = new GameObject(field.Name);
					blank.SetActive(!Hidden.Contains(field.Name));
					// Any component field other than Text or Slider gets the blank's Transform.
					field.SetValue(script, field.FieldType == typeof(GameObject) ? blank
						: field.FieldType == typeof(Text) ? blank.AddComponent<Text>()
						: field.FieldType == typeof(Slider) ? blank.AddComponent<Slider>()
						: (object)blank.transform);
				}
			}
		}
	}

	static T Script<T>(string name) where T : MonoBehaviour, new() => new GameObject(name).AddComponent<T>();

	/// <summary>
	/// Position is set before SetParent, which keeps world position, so every position given is in
	/// world coordinates.
	/// </summary>
	static GameObject Box(string name, string tag, Vector3 position, Vector3 size, bool trigger, Transform parent = null)
	{
		GameObject o = new GameObject(name) { tag = tag };
		o.transform.position = position;
		Collider collider = o.AddComponent<Collider>();
		collider.size = size;
		collider.isTrigger = trigger;
		o.transform.SetParent(parent);
		return o;
	}

	/// <summary>The ride: the bike between lanes 2 and 3, the road, 9 cars in lanes ahead, each
	/// turned so that the axis ArabaOlustur moves it along runs along +z, and 4 coins.</summary>
	static void Ride()
	{
		// Bike and cars have solid colliders, so their contact is OnCollisionEnter; every other
		// box is a trigger.
		GameObject bike = Box("Motor", "Player", new Vector3(0, 0, 0), new Vector3(0.06f, 0.1f, 0.2f), false);
		bike.AddComponent<Rigidbody>();
		bike.AddComponent<AudioSource>();
		bike.AddComponent<MotorKontrol>().Kamera = new GameObject("Kamera").transform;
		Box("MotorCarpma", "_MotorCarpma", new Vector3(0, 0, 0.2f), new Vector3(0.04f, 0.1f, 0.1f), true, bike.transform);
		Script<YolOlustur>("YolOlustur")._Cevre = Enumerable.Range(0, 4).Select(i => new GameObject("Yol" + i)).ToArray();

		GameObject[] cars = new GameObject[9];
		for (int i = 0; i < cars.Length; i++)
		{
			// Each car 4 units after the one before: car 0 at z 8, car 8 at z 40.
			float x = Lanes[CarLanes[i]], z = 8 + 4 * i;
			GameObject car = cars[i] = Box("Araba" + i, "_Dusman", new Vector3(x, 0, z), new Vector3(0.1f, 0.1f, 0.3f), false);
			car.AddComponent<Rigidbody>();
			// Through the Quaternion code, Euler(0, -90, 0) turns local +x to world +z and
			// Euler(90, 0, 0) turns local +y to +z.
			car.transform.rotation = i == 3 || i == 5 ? Quaternion.Euler(0, -90, 0) : i >= 6 ? Quaternion.Euler(90, 0, 0) : Quaternion.identity;
			// 1 wide, spanning the road, so passing the car at any lane crosses it.
			Box("Puan" + i, "_Puan", new Vector3(0, 0, z), new Vector3(1, 0.2f, 0.05f), true, car.transform);
			// Moved 0.09 toward the road's middle: lane x 0.36 gives 0.27, lane x -0.349 gives
			// -0.259.
			Box("YakinPuan" + i, "_YakinPuan", new Vector3(x - Math.Sign(x) * 0.09f, 0, z), new Vector3(0.08f, 0.2f, 0.1f), true, car.transform);
			Box("Kayma" + i, "Untagged", new Vector3(x, 0, z), new Vector3(0.2f, 0.2f, 1), true, car.transform)
				.AddComponent<arabaOnunakaymasi>().EngelArabam = car;
		}
		Script<ArabaOlustur>("ArabaOlustur").EngelObject = cars;
		// Coin i in lane i at z 10, 20, 30 and 40.
		Script<AltinOlustur>("AltinOlustur").Altin = Enumerable.Range(0, 4)
			.Select(i => Box("Altin" + i, "_Altin", new Vector3(Lanes[i], 0, 10 + 10 * i), new Vector3(0.08f, 0.08f, 0.08f), true)).ToArray();
		Script<GameEkranScript>("GameEkranScript");
	}
}
