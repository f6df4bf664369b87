/*
 * Keeps one description and one scroll for the city's marches. On each march change only the
 * scroll is emptied and refilled, and the counter is reset to the warriors on all marches. An
 * empty city gets a no-marches text.
 */
using Data;

/// <summary>The command center's tab of marches: the city's marches and the warriors on them, kept up to date.</summary>
public class CommandCenterMarchesContent : DynamicControl
{
	private CommandCenterTabDescriptionWithCounterControl _description;
	private Scroll _scroll;

	public CommandCenterMarchesContent()
		: base("CommandCenterMarchesContent")
	{
		RequireContextBinding = false;
	}

	public override void Clean()
	{
		CoreBase.Game.MarchManager.MarchesChanged -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		// Without data, the tab follows the current city.
		Data = Data ?? new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
		TopSpacing();
		_description = (CommandCenterTabDescriptionWithCounterControl)AddChild(IoCSetup.Resolve<CommandCenterTabDescriptionWithCounterControl>(Language.CommandCenter_Dialog.TabMarchesAllowsYouToLookThroughInformationAboutAllActiveMarches, Language.CommandCenter_Dialog.CommonCountUnitsInMarch));
		_scroll = AddChild<Scroll>();
		BottomSpacing();
		// Refresh needs _description and _scroll from the lines above, and it runs once before the
		// handler is added so the first view is filled.
		Refresh();
		CoreBase.Game.MarchManager.MarchesChanged += Refresh;
	}

	protected virtual void TopSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void BottomSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	private void Refresh()
	{
		_scroll.CleanChilds();
		int count = 0;
		foreach (MarchData march in CoreBase.Game.User.GetCity(Data.CityId).Marches)
		{
			_scroll.AddChild(IoCSetup.Resolve<CommandCenterMarchItem>(march));
			count += DataHelper.GetUnitsCount(march.Units);
		}
		// The empty check comes after the loop, so the no-marches text is the scroll's only child.
		if (_scroll.Children.Count == 0)
		{
			_scroll.AddChild(new TextMessageBlock(Language.CommandCenter_Dialog.NoMarches));
		}
		_description.UnitsCount = Helper.FormatNumberWithSeparator(count);
	}
}
