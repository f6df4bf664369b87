namespace Braredex.Vikings.Server.API.Dictionary
{
	/// <summary>What an item does; the dictionary names each item's type.</summary>
	public enum ItemType
	{
		None,
		RenameUser,
		Torch,
		ExpansionSlot,
		SpellPoint,
		ExperiencePoint,
		HeroSkinItem,
		Resource,
		Boost,
		SpeedUp,
		VipPoints,
		RefreshTasks,
		Chest,
		Teleport,
		CancelMarch,
		AssaultSlot,
		ChangeAllianceName,
		ChangeAllianceGerb,
		JewelExtraction
	}
}
