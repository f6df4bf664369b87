// Stand-in for the Unity engine: scene loading, as Engine's scene list builds them.
namespace UnityEngine
{
	public static class Application
	{
		public static AsyncOperation LoadLevelAdditiveAsync(string levelName)
		{
			return Engine.LoadScene(levelName);
		}
	}
}
