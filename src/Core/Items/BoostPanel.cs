/// <summary>The boosts: the active ones and the boost shop, the main screen's boost button opens it.</summary>
public class BoostPanel : DialogControl
{
	public BoostPanel()
		: base("BoostPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Boosts.BoostsWinName;
		AddChild(IoCSetup.Resolve<BoostPanelContent>());
		AddChild(IoCSetup.Resolve<BoostShopPanelContent>());
	}
}
