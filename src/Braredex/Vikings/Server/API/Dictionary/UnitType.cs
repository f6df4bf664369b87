namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>A unit's kind; its value is the index of its name in the units' captions.</summary>
	public enum UnitType
	{
		None,
		Archer,
		Cavalry,
		Infantry,
		Settlers,
		Spy,
		Spear,
		Scout,
		Ballista
	}
}
