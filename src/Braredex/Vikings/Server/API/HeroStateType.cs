namespace Braredex.Vikings.Server.API
{
	/// <summary>Where a hero is: at home, or away on a march.</summary>
	public enum HeroStateType
	{
		Idle,
		March
	}
}
