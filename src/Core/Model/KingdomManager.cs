using System.Collections.Generic;
using Newtonsoft.Json.Linq;

/// <summary>The kingdoms of the world map.</summary>
public class KingdomManager
{
	/// <summary>Kingdom names by id.</summary>
	public Dictionary<int, string> KingdomsById { get; } = new Dictionary<int, string>();

	/// <summary>Whether the kingdom list is yet to come.</summary>
	public bool IsKingdomListExpired
	{
		get { return KingdomsById.Count == 0; }
	}

	public void ReadKingdoms(JArray kingdoms)
	{
		foreach (JObject kingdom in kingdoms ?? new JArray())
		{
			KingdomsById[(int)kingdom["id"]] = (string)kingdom["name"];
		}
	}
}
