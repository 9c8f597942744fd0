// Stand-in for Unity's UI: Text and Slider hold their values for the host to show.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Slider : Component
	{
		public float value;
	}
}
