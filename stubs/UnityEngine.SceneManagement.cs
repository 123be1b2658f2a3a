// Stand-in for the Unity engine (namespace UnityEngine.SceneManagement): AnaScript only names this
// namespace in a using, and calls nothing in it.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
	}
}
