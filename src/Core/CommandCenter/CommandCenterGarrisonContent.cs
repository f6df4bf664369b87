/*
 * Lists the city's sent reinforcements, sums their warriors into the tab description's counter,
 * and shows a no-garrisons text when there are none. The whole content is torn down and rebuilt on
 * every reinforcement change. The handler is added after the first build and removed in Clean.
 */
using Data;

/// <summary>The command center's tab of garrisons: the city's warriors sent to allies, each opening its details to call it home.</summary>
public class CommandCenterGarrisonContent : DynamicControl
{
	public CommandCenterGarrisonContent()
		: base("CommandCenterGarrisonContent")
	{
		RequireContextBinding = false;
	}

	public override void Clean()
	{
		// The event holds a delegate to Refresh. Without removing it, a cleaned control would keep
		// rebuilding on each change.
		CoreBase.Game.MarchManager.ReinforcementsChanged -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		// Opened without data, the tab shows the current city.
		Data = Data ?? new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
		Fill();
		CoreBase.Game.MarchManager.ReinforcementsChanged += Refresh;
	}

	protected virtual void PreSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void PostSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	private void Fill()
	{
		CityData city = CoreBase.Game.User.GetCity(Data.CityId);
		PreSpacing();
		CommandCenterTabDescriptionWithCounterControl description = (CommandCenterTabDescriptionWithCounterControl)AddChild(IoCSetup.Resolve<CommandCenterTabDescriptionWithCounterControl>(Language.CommandCenter_Dialog.GarrisonsIsForcesEngagedInResourceProductionInLocationsOrSentInReinforcementToOtherPlayers, Language.CommandCenter_Dialog.CommonCountUnitsInGarrison));
		Scroll scroll = AddChild<Scroll>();
		int count = 0;
		foreach (ReinforceData reinforcement in city.SentReinforcements)
		{
			scroll.AddChild(new ReinforceListItem(reinforcement, true));
			// Counts add up across reinforcements. Two garrisons of 100 and 250 warriors show 350.
			count += DataHelper.GetUnitsCount(reinforcement.Units);
		}
		if (city.SentReinforcements.Count == 0)
		{
			scroll.AddChild(new TextMessageBlock(Language.CommandCenter_Dialog.NoGarrisons));
		}
		description.UnitsCount = Helper.FormatNumberWithSeparator(count);
		PostSpacing();
	}

	private void Refresh()
	{
		// Everything is cleared, including spacing and description, because Fill adds them all
		// again.
		CleanChilds();
		Fill();
	}
}
