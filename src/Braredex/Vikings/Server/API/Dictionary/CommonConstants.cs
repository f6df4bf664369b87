namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>The names of the dictionary's constants.</summary>
	public enum CommonConstants
	{
		HeroSpellPowerMax,
		MonsterResearch
	}
}
