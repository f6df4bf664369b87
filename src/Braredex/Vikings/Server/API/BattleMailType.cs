namespace Braredex.Vikings.Server.API
{
	/// <summary>The kind of a report: a fight's kind, a spying, resources gathered or come, a monster attack.</summary>
	public enum BattleMailType
	{
		Siege_attack,
		Monument_attack,
		City_attack,
		Custom_attack,
		City_defence,
		Custom_defence,
		NewTown,
		AllianceFortress,
		Spy,
		Resource_collect,
		Resources_come,
		Monster_attack
	}
}
