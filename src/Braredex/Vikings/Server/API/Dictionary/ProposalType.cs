namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>The kind of a bank offer.</summary>
	public enum ProposalType
	{
		EventOffer,
		Trigger,
		SpecialOffer,
		PackageOffer,
		Simple
	}
}
