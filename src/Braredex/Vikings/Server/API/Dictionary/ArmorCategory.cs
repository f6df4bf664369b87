namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>Whose armor it is: the players' own, or the invaders' made of what they leave.</summary>
	public enum ArmorCategory
	{
		Player,
		Invaders
	}
}
