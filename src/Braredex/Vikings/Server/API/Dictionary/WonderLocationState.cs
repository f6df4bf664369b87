namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>The state of a kingdom's wonder: open to attack, besieged, or shielded from attacks.</summary>
	public enum WonderLocationState
	{
		Open,
		Locked,
		ArtifactLocked,
		Beshielded,
		SacrificeAvailable,
		UnderProtection
	}
}
