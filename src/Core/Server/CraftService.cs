using System.Collections.Generic;
using Newtonsoft.Json.Linq;

/// <summary>The forge's requests: crafting an armor, its end, improving an armor; each answer sets the resources, materials, armors and crafts.</summary>
public class CraftService
{
	private readonly Server _server;

	public CraftService(Server server)
	{
		_server = server;
	}

	/// <summary>Starts crafting the armor from the materials chosen, a slot each in the recipe's order: they and its resources are spent.</summary>
	public bool Craft(long cityId, int armorId, IEnumerable<CraftSelectedMaterial> materials)
	{
		JArray chosen = new JArray();
		foreach (CraftSelectedMaterial material in materials)
		{
			chosen.Add(new JObject { ["id"] = material.MaterialId, ["class"] = material.ClassType.ToString() });
		}
		return Read(_server.Post("craft/craft", new JObject { ["cityId"] = cityId, ["armorId"] = armorId, ["materials"] = chosen }));
	}

	/// <summary>Ends the craft of the key: its armor goes to the storehouse.</summary>
	public bool Finish(long key)
	{
		return Read(_server.Post("craft/finish", new JObject { ["key"] = key }));
	}

	/// <summary>Raises the armor of the key to the next class, for its recipe's materials of that class.</summary>
	public bool Improve(long key)
	{
		return Read(_server.Post("craft/improve", new JObject { ["key"] = key }));
	}

	private static bool Read(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.ReadResources((long)answer["cityId"], (JObject)answer["resources"]);
		CoreBase.Game.CraftManager.ReadMaterials((JArray)answer["materials"]);
		CoreBase.Game.ReadArmors((JArray)answer["armors"]);
		CoreBase.Game.CraftManager.ReadQueue((JArray)answer["craftQueue"]);
		return true;
	}
}
