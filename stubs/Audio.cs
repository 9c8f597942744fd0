// Stand-in for the Unity engine's sound: AudioSource and AudioClip. No sound is played; a clip
// played at a point is printed.
using System;

namespace UnityEngine
{
	public class AudioClip
	{
		public string name;
	}

	public class AudioSource : Component
	{
		public float pitch = 1;

		public bool isPlaying { get; private set; } = true;

		public void Stop() => isPlaying = false;

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) =>
			Console.WriteLine("PlayClipAtPoint " + clip.name + " at " + position);
	}
}
