using EZData;

/// <summary>
/// The VIP account: its description, the points against the levels, and the ways to more points and
/// to what each level gives.
/// </summary>
public class VipAccoutContent : DynamicControl
{
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();

	protected Scroll _scroll;

	public VipAccoutContent()
		: base("VipAccoutContent")
	{
	}

	public Property<string> DescriptionProperty
	{
		get { return _privateDescriptionProperty; }
	}

	public string Description
	{
		get { return DescriptionProperty.GetValue(); }
		set { DescriptionProperty.SetValue(value); }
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
		Description = Language.Vip_Dialog.YouNeedVipPointsToGetNextLevel;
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
