/// <summary>A part of the clan store (data "substate"): the store, the catalogue or the history.</summary>
public class AllianceMarketPanel : DialogControl
{
	public AllianceMarketPanel()
		: base("AllianceMarketPanel")
	{
	}

	/// <summary>Opens the part of the substate: AllianceMarketManager's store, catalogue or history.</summary>
	public static void Open(int substate)
	{
		PanelData data = new PanelData();
		data.Set("substate", substate);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AllianceMarketPanel>(), data);
	}

	protected override void CreateControls()
	{
		int substate = Data.Get<int>("substate");
		switch (substate)
		{
			case AllianceMarketManager.CatalogueSubstate:
				Caption = Language.ClanStore_Dialog.ItemCatalogue;
				break;
			case AllianceMarketManager.HistorySubstate:
				Caption = Language.ClanStore_Dialog.ClanPurchaseHistory;
				break;
			default:
				Caption = Language.ClanStore_Dialog.Store;
				break;
		}
		TopBorder();
		if (substate == AllianceMarketManager.HistorySubstate)
		{
			AddChild(IoCSetup.Resolve<AllianceMarketHistoryContent>(), Data);
		}
		else
		{
			AddChild(IoCSetup.Resolve<AllianceMarketContent>(), Data);
		}
	}

	protected virtual void TopBorder()
	{
		AddChild(new TopBorderControl(false));
	}
}
