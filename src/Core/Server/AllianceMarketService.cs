using Newtonsoft.Json.Linq;

/// <summary>The clan store: procuring items for the alliance's store with its loyalty points, buying them from it with the user's prowess points.</summary>
public class AllianceMarketService
{
	private readonly Server _server;

	public AllianceMarketService(Server server)
	{
		_server = server;
	}

	/// <summary>Procures the count of the item for the store, for the alliance's loyalty points.</summary>
	public bool Procure(int itemId, int count)
	{
		return Read(_server.Post("alliancemarket/procure", new JObject { ["itemId"] = itemId, ["count"] = count }));
	}

	/// <summary>Buys the count of the item from the store, for the user's prowess points; the items go to the user's.</summary>
	public bool Buy(int itemId, int count)
	{
		return Read(_server.Post("alliancemarket/buy", new JObject { ["itemId"] = itemId, ["count"] = count }));
	}

	private static bool Read(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.AllianceMarketManager.Read(answer);
		return true;
	}
}
