/// <summary>The alliance's assaults, each opening its details, or the note that there are none; kept up to date.</summary>
public class MilitaryBlockAssaultListContent : DynamicControl
{
	private Scroll _scroll;

	public MilitaryBlockAssaultListContent()
		: base("MilitaryBlockAssaultListContent")
	{
		RequireContextBinding = false;
	}

	public override void Clean()
	{
		CoreBase.Game.AssaultManager.AssaultsChanged -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		// The layout order is fixed: border, scroll, spacer, border. Refresh only touches the
		// scroll, so the rest stays in place.
		AddTopBorder();
		_scroll = AddChild<Scroll>();
		AddScrollSpacing();
		AddBottomBorder();
		// Filled once before subscribing, then again on every AssaultsChanged event until Clean.
		Refresh();
		CoreBase.Game.AssaultManager.AssaultsChanged += Refresh;
	}

	protected virtual void AddTopBorder()
	{
	}

	protected virtual void AddBottomBorder()
	{
	}

	protected virtual void AddScrollSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	private void Refresh()
	{
		// Clearing first keeps a rebuild from duplicating rows.
		_scroll.CleanChilds();
		foreach (AssaultData assault in CoreBase.Game.AssaultManager.Assaults)
		{
			_scroll.AddChild(IoCSetup.Resolve<AssaultListItem>(assault));
		}
		// The note is added as a row in the same scroll, so the next Refresh clears it along with
		// the rows.
		if (_scroll.Children.Count == 0)
		{
			_scroll.AddChild(new TextMessageBlock(Language.WarBloc_Dialog.AvailableOnslaughtsIsMissing));
		}
	}
}
