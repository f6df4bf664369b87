using System.Collections.Generic;
using Data;
using Newtonsoft.Json.Linq;

public class BonusService
{
	private readonly Server _server;

	public BonusService(Server server)
	{
		_server = server;
	}

	/// <summary>Takes today's login bonus: the day's presents are credited.</summary>
	public bool TakeDailyBonus()
	{
		JObject answer = _server.Post("bonus/takedailybonus", new JObject());
		if (!Read(answer))
		{
			return false;
		}
		CoreBase.Game.BonusManager.ReadDailyBonus((JObject)answer["dailyBonus"]);
		return true;
	}

	/// <summary>Opens one of the chest item: the presents drawn from its list are credited and returned; null on refusal.</summary>
	public List<PresentData> OpenChest(int itemId)
	{
		JObject answer = _server.Post("bonus/openchest", new JObject { ["itemId"] = itemId });
		if (!Read(answer))
		{
			return null;
		}
		List<PresentData> presents = new List<PresentData>();
		foreach (JToken present in (JArray)answer["presents"])
		{
			presents.Add(Game.ReadPresent(present));
		}
		return presents;
	}

	/// <summary>Takes the bonus of a day's quests done: its presents are credited.</summary>
	public bool TakeQuestBonus(long bonusId)
	{
		JObject answer = _server.Post("bonus/takequestbonus", new JObject { ["bonusId"] = bonusId });
		if (!Read(answer))
		{
			return false;
		}
		CoreBase.Game.BonusManager.ReadQuestBonuses((JArray)answer["questBonuses"]);
		return true;
	}

	/// <summary>Credits the items and resources the answer gives and shows the achievements it reports.</summary>
	private static bool Read(JObject answer)
	{
		if (answer == null)
		{
			return false;
		}
		CoreBase.Game.ReadCredit(answer);
		GoogleAchievementManager.ShowUnlocked(answer["achievements"] as JArray);
		return true;
	}
}
