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
		AddTopSapcing();
		Scroll scroll = (Scroll)AddChild(new Scroll());
		AddScrollSapcing();
		scroll.AddChild(IoCSetup.Resolve<WonderInfoPanelControl>(), Data);
		scroll.AddChild(IoCSetup.Resolve<WonderInfoControl>(), Data);
		AddBottomSapcing();
	}

	protected virtual void AddTopBorder()
	{
		AddChild(new TopBorderControl());
	}

	protected virtual void AddTopSapcing()
	{
	}

	protected virtual void AddScrollSapcing()
	{
	}

	protected virtual void AddBottomSapcing()
	{
	}
}
