using System.IO;

// Stand-in for the Unity engine: assets loaded by path from the resources folder the Player sets.
namespace UnityEngine
{
	public static class Resources
	{
		/// <summary>The folder the paths are read from (no Unity API: the Player sets it).</summary>
		public static string Folder { get; set; }

		public static T Load<T>(string path) where T : Object
		{
			if (typeof(T) == typeof(TextAsset))
			{
				foreach (string extension in new[] { ".json", ".txt", ".bytes" })
				{
					string file = Path.Combine(Folder, path + extension);
					if (File.Exists(file))
					{
						return new TextAsset(File.ReadAllText(file)) { name = Path.GetFileName(path) } as T;
					}
				}
			}
			return null;
		}
	}
}
