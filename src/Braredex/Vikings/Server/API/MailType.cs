namespace Braredex.Vikings.Server.API
{
	/// <summary>The kind of a report: a fight with a player, a monster attack failed or won, a spying, resources gathered or come.</summary>
	public enum MailType
	{
		Player,
		MonsterAttackFail,
		MonsterAttack,
		Spy,
		ResourceGain,
		ResourcesCome
	}
}
