namespace Braredex.Vikings.Server.API
{
	/// <summary>The kind of a fight a battle report tells of.</summary>
	public enum BattleMailType
	{
		Siege_attack,
		Monument_attack,
		City_attack,
		Custom_attack,
		City_defence,
		Custom_defence
	}
}
