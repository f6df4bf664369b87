/*
 * Fills a scroll list with the items of the store or the catalogue and writes the points held,
 * plus a note when the list is empty. The panel data's substate decides which of the two lists is
 * shown. CreateControls sets the description, adds the spacers and the scroll in that order, fills
 * once and then subscribes Refresh to the market manager's Changed event; Clean removes that
 * subscription. Refresh clears the scroll and runs Fill again, so each change rebuilds the whole
 * list instead of updating rows.
 */
using DictionaryInfo;
using Data;
using EZData;

/// <summary>
/// The items of the clan store (data "substate" 0), bought for prowess points, or of the catalogue (1), procured
/// for the alliance's loyalty points; the points held over them, kept up to date.
/// </summary>
public class AllianceMarketContent : DynamicControl
{
	private readonly Property<string> _privatePointsProperty = new Property<string>();
	private readonly Property<string> _privateDescriptionProperty = new Property<string>();
	private readonly Property<string> _privateMessageProperty = new Property<string>();

	private Scroll _items;

	public AllianceMarketContent()
		: base("AllianceMarketContent")
	{
	}

	public Property<string> PointsProperty
	{
		get { return _privatePointsProperty; }
	}

	public string Points
	{
		get { return PointsProperty.GetValue(); }
		set { PointsProperty.SetValue(value); }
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

	public Property<string> MessageProperty
	{
		get { return _privateMessageProperty; }
	}

	public string Message
	{
		get { return MessageProperty.GetValue(); }
		set { MessageProperty.SetValue(value); }
	}

	/// <summary>
	/// Read from the panel data on every access and compared against the manager's substate
	/// constants by both CreateControls and Fill.
	/// </summary>
	private int Substate
	{
		get { return Data.Get<int>("substate"); }
	}

	/// <summary>
	/// Pairs with the subscription at the end of CreateControls; without it the manager would keep
	/// calling Refresh on a cleaned control.
	/// </summary>
	public override void Clean()
	{
		CoreBase.Game.AllianceMarketManager.Changed -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		// Any substate other than the catalogue's gets the store's description.
		bool catalogue = Substate == AllianceMarketManager.CatalogueSubstate;
		Description = catalogue ? Language.ClanStore_Dialog.NewItemsAreAddedToTheClanStoreFromTheCatalogueByTheDecisionOf4thAnd5thRankPlayersInExchangeForLoyaltyPoints_OnceAddedThoseItemsMayBePurchasedWithProwessPointsByAllClanMembers : Language.ClanStore_Dialog.InTheClanStoreAnyMemberOfTheClanCanUseTheirProwessPointsToPurchaseItemsProcuredForThemFromTheItemCatalogueByTheClanChiefOrElders;
		AddTopSpacing();
		AddTopBarSpacing();
		// Kept in a field so that Refresh and Fill can clear and refill it later.
		_items = AddChild<Scroll>();
		AddBottomSpacing();
		// Must run after _items is assigned, because AddItem adds rows to it and the empty check
		// counts its children.
		Fill();
		// Subscribed last, so no change can reach Refresh before _items exists.
		CoreBase.Game.AllianceMarketManager.Changed += Refresh;
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	/// <summary>Room under the bar of the points held.</summary>
	protected virtual void AddTopBarSpacing()
	{
		AddChild(new VBorderSpacingControl(6));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	private void Refresh()
	{
		_items.CleanChilds();
		Fill();
	}

	private void Fill()
	{
		AllianceMarketManager market = CoreBase.Game.AllianceMarketManager;
		int substate = Substate;
		bool catalogue = substate == AllianceMarketManager.CatalogueSubstate;
		// The catalogue shows loyalty points and the store shows prowess points; market.Points
		// takes the same substate to pick which total it returns.
		string points = catalogue ? Language.Alliance_PlayerIn_HelpClan_Screen.Loyalty : Language.Alliance_PlayerIn_HelpClan_Screen.Prowess;
		Points = Language.ClanStore_Dialog.YouHave + ": " + points + " " + Helper.FormatNumberWithSeparator(market.Points(substate));
		if (catalogue)
		{
			foreach (ClanStoreItem entry in market.Catalogue)
			{
				AddItem(entry.ItemId);
			}
		}
		else if (CoreBase.Game.User.Alliance != null)
		{
			// Without an alliance this loop is skipped and the list stays empty, so the empty-list
			// message is shown.
			foreach (ItemData stored in CoreBase.Game.User.Alliance.Store)
			{
				// Lists only stock with a count above zero that the market also has an entry for;
				// sold-out or unknown items get no row.
				if (stored.Count > 0 && market.GetEntry(stored.Id) != null)
				{
					AddItem(stored.Id);
				}
			}
		}
		// Counts the rows actually added, so ids that AddItem skipped for lacking a dictionary
		// entry do not count.
		if (_items.Children.Count > 0)
		{
			// Cleared so that a message from an earlier empty fill does not remain once items
			// arrive.
			Message = "";
		}
		else
		{
			Message = catalogue ? Language.ClanStore_Dialog.NoItemsAvailableAtTheMoment : Language.ClanStore_Dialog.AtTheMomentThereAreNoAvailableItemsButYouCanProcureThemFromTheItemCatalogue;
		}
	}

	private void AddItem(int itemId)
	{
		Item item;
		// An id missing from the items dictionary is skipped and gets no row.
		if (CoreBase.Game.Dictionary.Items.TryGetValue(itemId, out item))
		{
			// The row is resolved with the current substate, so it is built for the same list,
			// store or catalogue, that it joins.
			AllianceMarketItem control = IoCSetup.Resolve<AllianceMarketItem>(Substate);
			control.Item = item;
			_items.AddChild(control);
		}
	}
}
