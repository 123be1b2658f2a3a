// Stand-in for the Unity engine (namespace UnityEngine.UI): not Unity's code, only the members that
// AnaScript calls, written from those callers.
namespace UnityEngine.UI
{
	public class Image : Component
	{
		public Sprite sprite { get; set; }
		public Color color { get; set; } = Color.white;
	}

	public class Text : Component
	{
		public string text { get; set; }
	}

	public class Button : Component
	{
	}
}
