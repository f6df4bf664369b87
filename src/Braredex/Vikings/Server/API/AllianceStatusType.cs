namespace Braredex.Vikings.Server.API
{
	/// <summary>Whether an alliance takes a user at once (Open) or on a request its leaders accept (Closed).</summary>
	public enum AllianceStatusType
	{
		Open,
		Closed
	}
}
