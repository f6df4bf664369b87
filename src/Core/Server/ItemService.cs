using Newtonsoft.Json.Linq;

public class ItemService
{
	private readonly Server _server;

	public ItemService(Server server)
	{
		_server = server;
	}

	/// <summary>Buys one of the item for its price in gold.</summary>
	public bool Buy(int itemId)
	{
		return Read(_server.Post("item/buy", new JObject { ["itemId"] = itemId }));
	}

	/// <summary>Uses one of the item: its resources, boost or hero points; a speed-up cuts the work of the key in the queue (build or recovery).</summary>
	public bool Use(int itemId, long key = 0, string queue = "build")
	{
		JObject answer = _server.Post("item/use", new JObject { ["itemId"] = itemId, ["key"] = key, ["queue"] = queue });
		if (answer == null)
		{
			return false;
		}
		int vipLevel = CoreBase.Game.User.VipStatusData.Id;
		CoreBase.Game.ReadVip(answer);
		Read(answer);
		if (CoreBase.Game.User.VipStatusData.Id > vipLevel)
		{
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<VipAccountNewLevelContent>(false));
		}
		long cityId = (long)answer["cityId"];
		CoreBase.Game.ReadBoosts((JArray)answer["boosts"]);
		CoreBase.Game.User.Power = (long?)answer["power"] ?? CoreBase.Game.User.Power;
		CoreBase.Game.ReadHero(CoreBase.Game.User.GetCity(cityId), answer["hero"] as JObject);
		CoreBase.Game.BuildingManager.ReadBuildQueue(cityId, (JArray)answer["buildQueue"]);
		CoreBase.Game.UnitsManager.ReadHospital(CoreBase.Game.User.GetCity(cityId), answer);
		return true;
	}

	private static bool Read(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.ReadCredit(answer);
		return true;
	}
}
