/*
 * Builds the clan store's menu: the loyalty and prowess totals and a scroll of four entries that
 * open the store, the catalogue, the history and the explanation. The constructor's flag decides
 * whether the scroll sits inside a BackgroundControl or directly in this control. ShowPoints runs
 * once while the menu is built and again on every Changed event of the market manager, and Clean
 * removes that subscription. The totals therefore stay current while the menu is open.
 */
using EZData;

/// <summary>The clan store menu's content: the alliance's loyalty points, the user's prowess points, and an entry for each part of the store.</summary>
public class AllianceMarketMainMenuPanelContent : DynamicControl
{
	private readonly Property<string> _privateLoyaltyProperty = new Property<string>();
	private readonly Property<string> _privateProwessProperty = new Property<string>();

	/// <summary>
	/// When true, the entries are wrapped in a background control; it is set only through the
	/// constructor.
	/// </summary>
	private readonly bool _useBackground;

	public AllianceMarketMainMenuPanelContent(bool useBackground)
		: base("AllianceMarketMainMenuPanelContent")
	{
		_useBackground = useBackground;
	}

	public Property<string> LoyaltyProperty
	{
		get { return _privateLoyaltyProperty; }
	}

	public string Loyalty
	{
		get { return LoyaltyProperty.GetValue(); }
		set { LoyaltyProperty.SetValue(value); }
	}

	public Property<string> ProwessProperty
	{
		get { return _privateProwessProperty; }
	}

	public string Prowess
	{
		get { return ProwessProperty.GetValue(); }
		set { ProwessProperty.SetValue(value); }
	}

	public override void Clean()
	{
		CoreBase.Game.AllianceMarketManager.Changed -= ShowPoints;
		base.Clean();
	}

	protected override void CreateControls()
	{
		AddTopSpacing();
		// Only the scroll is placed in the container; the spacers are always added to this
		// control, whichever container is chosen.
		DynamicControl container = _useBackground ? (DynamicControl)AddChild<BackgroundControl>() : this;
		// Shown before the subscription is made, so the first values appear without waiting for a
		// change.
		ShowPoints();
		AddScrollSpacing();
		Scroll entries = container.AddChild<Scroll>();
		// The first three entries open AllianceMarketPanel with different substates, the same
		// values the manager and AllianceMarketContent use to tell the lists apart.
		entries.AddChild(MainMenuPanel.Entry(Language.ClanStore_Dialog.Store, () => AllianceMarketPanel.Open(AllianceMarketManager.StoreSubstate)));
		entries.AddChild(MainMenuPanel.Entry(Language.ClanStore_Dialog.ItemCatalogue, () => AllianceMarketPanel.Open(AllianceMarketManager.CatalogueSubstate)));
		entries.AddChild(MainMenuPanel.Entry(Language.ClanStore_Dialog.ClanPurchaseHistory, () => AllianceMarketPanel.Open(AllianceMarketManager.HistorySubstate)));
		entries.AddChild(MainMenuPanel.Entry(Language.ClanStore_Dialog.WhatsThis, () => MainMenuPanel.Open<AllianceMarketWhatThisPanel>()));
		CoreBase.Game.AllianceMarketManager.Changed += ShowPoints;
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void AddScrollSpacing()
	{
		AddChild(new VBorderSpacingControl(6));
	}

	private void ShowPoints()
	{
		AllianceMarketManager market = CoreBase.Game.AllianceMarketManager;
		// The catalogue substate yields the alliance's loyalty total and the store substate yields
		// the prowess total, matching the two labels.
		Loyalty = Language.Alliance_PlayerIn_HelpClan_Screen.Loyalty + " " + Helper.FormatNumberWithSeparator(market.Points(AllianceMarketManager.CatalogueSubstate));
		Prowess = Language.Alliance_PlayerIn_HelpClan_Screen.Prowess + " " + Helper.FormatNumberWithSeparator(market.Points(AllianceMarketManager.StoreSubstate));
	}
}
