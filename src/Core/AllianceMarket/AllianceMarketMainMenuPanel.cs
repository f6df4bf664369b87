/// <summary>The clan store's menu, the market building opens it: the store, the catalogue, the history and what this is.</summary>
public class AllianceMarketMainMenuPanel : DialogControl
{
	public AllianceMarketMainMenuPanel()
		: base("AllianceMarketMainMenuPanel")
	{
	}

	/// <summary>Opens the menu; a user in no alliance is told to join one.</summary>
	public static void Open()
	{
		if (CoreBase.Game.User.Alliance == null)
		{
			PanelManager.OpenAlertDialog(Language.ClanStore_Dialog.ClanStore, Language.Message.YouHaveToJoinClan, null, null);
			return;
		}
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AllianceMarketMainMenuPanel>());
	}

	protected override void CreateControls()
	{
		Caption = Language.ClanStore_Dialog.ClanStore;
		TopBorder();
		AddChild(IoCSetup.Resolve<AllianceMarketMainMenuPanelContent>(true));
	}

	protected virtual void TopBorder()
	{
		AddChild(new TopBorderControl(false));
	}
}
