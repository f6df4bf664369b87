using System.Collections.Generic;

// Stand-in for the Unity engine: the saved settings, kept for the run.
namespace UnityEngine
{
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, string> _values = new Dictionary<string, string>();

		public static bool HasKey(string key)
		{
			return _values.ContainsKey(key);
		}
	}
}
