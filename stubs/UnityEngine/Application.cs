// Stand-in for the Unity engine: the build's version, and scene loading as Engine's scene list builds them.
namespace UnityEngine
{
	public static class Application
	{
		/// <summary>The version of the client's build.</summary>
		public static string version { get; } = "1.0";

		public static AsyncOperation LoadLevelAdditiveAsync(string levelName)
		{
			return Engine.LoadScene(levelName);
		}
	}
}
