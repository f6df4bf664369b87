using Data;
using DictionaryInfo;

/// <summary>The watchtower: the marches coming to the city, seen in more detail the higher its level.</summary>
public class SentinelContent : DynamicControl
{
	public SentinelContent()
		: base("SentinelContent")
	{
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		CityData city = CoreBase.Game.User.CurrentCity;
		BuildingData watchtower = DataHelper.GetBuildingByType(BuildingType.Watchtower, city.Id);
		int level = watchtower == null ? 0 : watchtower.Level;
		BeforeScrollSpacing();
		Scroll scroll = AddChild<Scroll>();
		foreach (IncomingMarchData march in city.IncomingMarches)
		{
			scroll.AddChild(new SentinelItemContent(march, level));
		}
		AddChild(IoCSetup.Resolve<SentinelButtons>());
	}

	protected virtual void BeforeScrollSpacing()
	{
	}
}
