namespace Braredex.Vikings.Server.API
{
	/// <summary>A member's role in an alliance; its value is the tier of its icon and indexes the position captions, 0 is no role.</summary>
	public enum AllianceMemberRoleType
	{
		Karl = 5,
		Leader = 1,
		Marshal = 2,
		Veteran = 3,
		Elite = 4
	}
}
