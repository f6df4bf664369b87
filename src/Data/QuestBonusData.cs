namespace Data
{
	/// <summary>The bonus of a day's quests: ready once they are done, taken once credited.</summary>
	public class QuestBonusData
	{
		public long Id { get; set; }

		public QuestBonusType Type { get; set; }

		public bool Ready { get; set; }

		public bool Taken { get; set; }

		public PresentsData Presents { get; } = new PresentsData();
	}

	/// <summary>The quests a bonus is for: the day's quests or the day's monster hunts.</summary>
	public enum QuestBonusType
	{
		Daily,
		Monster
	}
}
