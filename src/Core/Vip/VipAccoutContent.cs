/// <summary>
/// The VIP account: the points against the levels, and the ways to more points and to what each level
/// gives.
/// </summary>
public class VipAccoutContent : DynamicControl
{
	protected Scroll _scroll;

	public VipAccoutContent()
		: base("VipAccoutContent")
	{
	}

	/// <summary>Opens what each VIP level gives.</summary>
	public void MoreInfo()
	{
		MainMenuPanel.Open<VipAccountInfoPanel>();
	}

	/// <summary>Opens the items that give VIP points.</summary>
	public void GetPoints()
	{
		PanelManager.Instance.OpenPanel(new VipItemsPanel());
	}

	public override void Clean()
	{
		CoreBase.Game.ItemsChanged -= ItemsChanged;
		base.Clean();
	}

	protected override void CreateControls()
	{
		_scroll = AddChild<Scroll>();
		_scroll.AddChild(IoCSetup.Resolve<VipPointsStatusContent>());
		AddAfterDescriptionBlockSpacing();
		AddVipLevelsBlockSpacing();
		_scroll.AddChild(IoCSetup.Resolve<VipLevelsBlock>());
		CoreBase.Game.ItemsChanged += ItemsChanged;
	}

	protected virtual void AddAfterDescriptionBlockSpacing()
	{
	}

	protected virtual void AddVipLevelsBlockSpacing()
	{
	}

	/// <summary>Points used show at once.</summary>
	private void ItemsChanged(UpdateTypes type, System.Collections.Generic.List<int> items)
	{
		foreach (DynamicControl child in _scroll.Children)
		{
			(child as VipLevelInfoBlock)?.Fill();
		}
	}
}
