using System;
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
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
		foreach (JObject item in state["items"] ?? new JArray())
		{
			ItemType type;
			Enum.TryParse((string)item["type"], out type);
			Items[(int)item["id"]] = new Item { Id = (int)item["id"], Type = type, IconURL = (string)item["iconUrl"], RealMoney = (int?)item["realMoney"] ?? 0 };
		}
		foreach (JToken avatar in state["avatars"] ?? new JArray())
		{
			Avatars.Add((string)avatar);
		}
	}

	public Dictionary<int, Item> Items { get; } = new Dictionary<int, Item>();

	/// <summary>The urls of the avatars a player may choose.</summary>
	public List<string> Avatars { get; } = new List<string>();

	public Dictionary<int, AllianceCrest> AllianceCrestsIcons { get; } = new Dictionary<int, AllianceCrest>();

	public Dictionary<int, AllianceCrestColor> AllianceCrestsColors { get; } = new Dictionary<int, AllianceCrestColor>();
}
