/// <summary>The panel of the items that give VIP points.</summary>
public class VipItemsPanel : DialogControl
{
	public VipItemsPanel()
		: base("VipItemsPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Bank_Dialog.VipPoints;
		AddChild(IoCSetup.Resolve<VipItemsContent>());
	}
}
