namespace Braredex.Vikings.Server.API
{
	/// <summary>The kind of a system mail; its value indexes the titles and messages of Language.Types_Of_System_Messages.</summary>
	public enum SystemMailType
	{
		AllianceChangeAllianceRole = 4,
		UserDeleteByLeader = 5,
		FortificationGateOwu = 18,
		FortificationWallOwu = 19,
		Info = 0,
		Gift = 1
	}
}
