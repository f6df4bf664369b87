/// <summary>The bonus of a day's monster hunting quests done (data "bonus").</summary>
public class MonsterDailyQuestBonusDialog : DailyQuestBonusDialog
{
	public MonsterDailyQuestBonusDialog()
		: base("MonsterDailyQuestBonusDialog")
	{
	}

	protected override string GetText()
	{
		return Language.Message.DescriptionAlertMonster;
	}
}
