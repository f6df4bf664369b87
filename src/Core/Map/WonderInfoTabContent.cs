/// <summary>The wonder's info tab (data WorldLocation): its holders and status, then what the user may do there.</summary>
public class WonderInfoTabContent : DynamicControl
{
	public WonderInfoTabContent(string prefabName)
		: base(prefabName)
	{
	}

	protected override void CreateControls()
	{
		AddTopBorder();
		AddTopSpacing();
		Scroll scroll = (Scroll)AddChild(new Scroll());
		AddScrollSpacing();
		scroll.AddChild(IoCSetup.Resolve<WonderInfoPanelControl>(), Data);
		scroll.AddChild(IoCSetup.Resolve<WonderInfoControl>(), Data);
		AddBottomSpacing();
	}

	protected virtual void AddTopBorder()
	{
		AddChild(new TopBorderControl());
	}

	protected virtual void AddTopSpacing()
	{
	}

	protected virtual void AddScrollSpacing()
	{
	}

	protected virtual void AddBottomSpacing()
	{
	}
}
