using Braredex.Vikings.Server.API.Dictionary;
using Newtonsoft.Json.Linq;

/// <summary>
/// The jewelry's requests: combining stones and its end, inlaying a stone, taking one out; each answer
/// sets the resources, items, armors, stones and combinations.
/// </summary>
public class JewelryService
{
	private readonly Server _server;

	public JewelryService(Server server)
	{
		_server = server;
	}

	/// <summary>Starts combining four stones of the kind in the class into one of the next class, for its resources.</summary>
	public bool Combine(long cityId, int jewelId, MaterialClassType classType)
	{
		return Read(_server.Post("jewel/combine", new JObject { ["cityId"] = cityId, ["id"] = jewelId, ["class"] = classType.ToString() }));
	}

	/// <summary>Ends the combination of the key: its stone is the user's.</summary>
	public bool Finish(long key)
	{
		return Read(_server.Post("jewel/finish", new JObject { ["key"] = key }));
	}

	/// <summary>Inlays a stone of the kind in the class in the slot of the armor of the key.</summary>
	public bool Inlay(long armorKey, int slot, int jewelId, MaterialClassType classType)
	{
		return Read(_server.Post("jewel/inlay", new JObject { ["key"] = armorKey, ["slot"] = slot, ["id"] = jewelId, ["class"] = classType.ToString() }));
	}

	/// <summary>Takes the stone out of the armor's slot for one of the extraction item; the stone is the user's again.</summary>
	public bool Extract(long armorKey, int slot, int itemId)
	{
		return Read(_server.Post("jewel/extract", new JObject { ["key"] = armorKey, ["slot"] = slot, ["itemId"] = itemId }));
	}

	private static bool Read(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.ReadCredit(answer);
		CoreBase.Game.ReadArmors((JArray)answer["armors"]);
		CoreBase.Game.CraftManager.ReadJewels((JArray)answer["jewels"]);
		CoreBase.Game.CraftManager.ReadJewelQueue((JArray)answer["jewelCraftQueue"]);
		return true;
	}
}
