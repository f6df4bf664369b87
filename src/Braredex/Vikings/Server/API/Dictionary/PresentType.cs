namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>What a present gives: an item, a rune, warriors, or a resource.</summary>
	public enum PresentType
	{
		Item,
		Rune,
		Unit,
		Resource
	}
}
