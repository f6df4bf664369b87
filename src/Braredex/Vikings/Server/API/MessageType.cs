namespace Braredex.Vikings.Server.API
{
	/// <summary>A message between a user and an alliance: an alliance's invitation to a user, or a user's request to join an alliance.</summary>
	public enum MessageType
	{
		AllianceInvitation,
		AllianceRequest
	}
}
