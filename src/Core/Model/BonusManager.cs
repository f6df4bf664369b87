using System;
using System.Collections.Generic;
using Data;
using Newtonsoft.Json.Linq;

/// <summary>
/// The daily login bonus, the daily quest bonuses and the achievements, from the login answer and
/// kept up to date by the server's answers.
/// </summary>
public class BonusManager
{
	private readonly HashSet<long> _shownQuestBonuses = new HashSet<long>();
	private bool _dailyBonusShown;

	public BonusManager(JObject state)
	{
		JObject dictionary = (JObject)state["dictionary"];
		JObject user = (JObject)state["user"];
		foreach (JObject day in dictionary["dailyBonuses"] ?? new JArray())
		{
			DailyBonusDays[(int)day["day"]] = ReadPresents(day["presents"]);
		}
		foreach (JObject achievement in dictionary["achievements"] ?? new JArray())
		{
			Achievements.Add((string)achievement["id"]);
		}
		ReadDailyBonus(user["dailyBonus"] as JObject);
		ReadQuestBonuses(user["questBonuses"] as JArray);
	}

	/// <summary>Raised when the daily login bonus changes.</summary>
	public event Action DailyBonusChanged;

	/// <summary>The presents of each day of the daily login bonus, by day.</summary>
	public Dictionary<int, PresentsData> DailyBonusDays { get; } = new Dictionary<int, PresentsData>();

	public DailyBonusData DailyBonus { get; } = new DailyBonusData();

	public List<QuestBonusData> QuestBonuses { get; } = new List<QuestBonusData>();

	/// <summary>The achievements' game service ids, in the order of their names.</summary>
	public List<string> Achievements { get; } = new List<string>();

	/// <summary>Whether today's login bonus is yet to be taken.</summary>
	public bool IsDailyBonusDue
	{
		get { return DailyBonus.Day > 0 && !DailyBonus.Taken; }
	}

	/// <summary>Sets the daily login bonus to what the server sent.</summary>
	public void ReadDailyBonus(JObject bonus)
	{
		if (bonus == null)
		{
			return;
		}
		DailyBonus.Day = (int)bonus["day"];
		DailyBonus.Taken = (bool?)bonus["taken"] ?? false;
		DailyBonusChanged?.Invoke();
	}

	/// <summary>Sets the daily quest bonuses to the list the server sent.</summary>
	public void ReadQuestBonuses(JArray bonuses)
	{
		if (bonuses == null)
		{
			return;
		}
		QuestBonuses.Clear();
		foreach (JObject bonus in bonuses)
		{
			QuestBonusData data = new QuestBonusData
			{
				Id = (long)bonus["id"],
				Type = (QuestBonusType)Enum.Parse(typeof(QuestBonusType), (string)bonus["type"]),
				Ready = (bool?)bonus["ready"] ?? false,
				Taken = (bool?)bonus["taken"] ?? false
			};
			data.Presents.List.AddRange(ReadPresents(bonus["presents"]).List);
			QuestBonuses.Add(data);
		}
	}

	/// <summary>Opens what is due and not shown yet: the bonuses of quests done, then the daily login bonus over them.</summary>
	public void OpenDue()
	{
		foreach (QuestBonusData bonus in QuestBonuses)
		{
			if (bonus.Ready && !bonus.Taken && _shownQuestBonuses.Add(bonus.Id))
			{
				DailyQuestBonusDialog.Open(bonus);
			}
		}
		if (IsDailyBonusDue && !_dailyBonusShown)
		{
			_dailyBonusShown = true;
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<DailyLoginBonusPanel>());
		}
	}

	private static PresentsData ReadPresents(JToken presents)
	{
		PresentsData data = new PresentsData();
		foreach (JToken present in presents ?? new JArray())
		{
			data.List.Add(Game.ReadPresent(present));
		}
		return data;
	}
}
