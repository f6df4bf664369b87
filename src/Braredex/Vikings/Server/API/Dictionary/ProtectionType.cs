namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>The kind of an armor: the hero's slot it goes on, in the slots' order.</summary>
	public enum ProtectionType
	{
		Helmet,
		Armor,
		Weapon,
		Gloves,
		Boots
	}
}
