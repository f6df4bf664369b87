namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>A unit's id in the dictionary; None and Invalid stand for no unit.</summary>
	public enum UnitId
	{
		None = 0,
		Invalid = -1
	}
}
