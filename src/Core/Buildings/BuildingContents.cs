/*
 * Maps a building, by its Id cast to BuildingType, to the content its panel gets. Most contents
 * are resolved through IoCSetup, so they can be swapped through that container. The hospital gets
 * a container holding two contents. Every type not listed gets null, which callers must handle.
 */
using Data;
using DictionaryInfo;

/// <summary>The content a building's type adds to its panel.</summary>
public static class BuildingContents
{
	/// <summary>The content of the building's type, or null where the type has none.</summary>
	public static DynamicControl Create(BuildingData building)
	{
		switch ((BuildingType)building.Id)
		{
			case BuildingType.Storage:
				return IoCSetup.Resolve<StorehouseContent>();
			case BuildingType.Watchtower:
				return IoCSetup.Resolve<SentinelContent>();
			case BuildingType.Market:
				return IoCSetup.Resolve<MarketContent>();
			case BuildingType.Barracks:
				return IoCSetup.Resolve<BarrackUnitListContent>();
			case BuildingType.Hospital:
				// A bare "HospitalTabs" container holding the treatment content and then the
				// resurrection content, in that order.
				DynamicControl hospital = new DynamicControl("HospitalTabs") { RequireContextBinding = false };
				hospital.AddChild(IoCSetup.Resolve<HospitalContent>());
				hospital.AddChild(IoCSetup.Resolve<HospitalContentResurrection>());
				return hospital;
			case BuildingType.Forge:
				return IoCSetup.Resolve<CraftContent>();
			case BuildingType.Jewelry:
				return new JewelryTabs();
			case BuildingType.Embassy:
				return new EmbassyTabs();
			case BuildingType.CommandCenter:
				return new CommandCenterTabs();
			case BuildingType.Academy:
				// The academy gets only a menu entry. Pressing it opens ResearchPanel through
				// MainMenuPanel.
				return MainMenuPanel.Entry(Language.Researches_Dialog.Window_Name, () => MainMenuPanel.Open<ResearchPanel>());
			default:
				return null;
		}
	}
}
