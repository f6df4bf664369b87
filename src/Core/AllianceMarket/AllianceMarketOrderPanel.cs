/// <summary>The order of an item of the clan store (data "substate" and "itemId"): buying it from the store or procuring it for the store.</summary>
public class AllianceMarketOrderPanel : DialogControl
{
	public AllianceMarketOrderPanel()
		: base("AllianceMarketOrderPanel")
	{
	}

	/// <summary>Opens the order of the item in the substate: AllianceMarketManager's store or catalogue.</summary>
	public static void Open(int substate, int itemId)
	{
		PanelData data = new PanelData();
		data.Set("substate", substate);
		data.Set("itemId", itemId);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AllianceMarketOrderPanel>(), data);
	}

	protected override void CreateControls()
	{
		int substate = Data.Get<int>("substate");
		Caption = substate == AllianceMarketManager.CatalogueSubstate ? Language.ClanStore_Dialog.Procurement : Language.ClanStore_Dialog.PurchaseItem;
		AddTopSpacing();
		AddChild(IoCSetup.Resolve<AllianceMarketOrderBlock>(substate), Data);
		AddBottomSpacing();
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}
}
