namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>Where an assault stands: all its parties arrived and waiting for its start, or some still on their way.</summary>
	public enum AssaultStatus
	{
		AwaitingToStart,
		Gathering
	}
}
