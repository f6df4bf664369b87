namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>A unit's tier; its value is the tier's number.</summary>
	public enum UnitTier
	{
		None,
		Tier1,
		Tier2,
		Tier3,
		Tier4,
		Common
	}
}
