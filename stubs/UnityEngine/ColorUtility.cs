using System.Globalization;

// Stand-in for the Unity engine: colours from their HTML notation.
namespace UnityEngine
{
	public static class ColorUtility
	{
		/// <summary>Reads "#rrggbb" or "#rrggbbaa"; false, and white, for anything else.</summary>
		public static bool TryParseHtmlString(string htmlString, out Color color)
		{
			color = Color.white;
			string hex = htmlString == null ? "" : htmlString.TrimStart('#');
			uint value;
			if ((hex.Length != 6 && hex.Length != 8) || !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
			{
				return false;
			}
			if (hex.Length == 6)
			{
				value = (value << 8) | 0xff;
			}
			color = new Color((value >> 24 & 0xff) / 255f, (value >> 16 & 0xff) / 255f, (value >> 8 & 0xff) / 255f, (value & 0xff) / 255f);
			return true;
		}
	}
}
