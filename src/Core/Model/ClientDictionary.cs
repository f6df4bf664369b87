using System.Collections.Generic;
using DictionaryInfo;
using Newtonsoft.Json.Linq;

/// <summary>The game's dictionary, as the login answer gives it.</summary>
public class ClientDictionary
{
	public ClientDictionary(JObject state)
	{
		foreach (JObject icon in state["allianceCrestsIcons"] ?? new JArray())
		{
			AllianceCrestsIcons[(int)icon["id"]] = new AllianceCrest { AssetId = (string)icon["assetId"] };
		}
		foreach (JObject color in state["allianceCrestsColors"] ?? new JArray())
		{
			AllianceCrestColor crestColor = new AllianceCrestColor();
			foreach (JObject form in color["forms"])
			{
				crestColor.Forms[(int)form["id"]] = new AllianceCrest { AssetId = (string)form["assetId"] };
			}
			AllianceCrestsColors[(int)color["id"]] = crestColor;
		}
	}

	public Dictionary<int, AllianceCrest> AllianceCrestsIcons { get; } = new Dictionary<int, AllianceCrest>();

	public Dictionary<int, AllianceCrestColor> AllianceCrestsColors { get; } = new Dictionary<int, AllianceCrestColor>();
}
