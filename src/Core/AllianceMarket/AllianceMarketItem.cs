using System.Collections.Generic;
using EZData;

/// <summary>
/// An item of the clan store (substate 0: bought for prowess points) or of the catalogue (1: procured for the
/// alliance's loyalty points): its price, how many the store holds, and its order as the rules allow.
/// </summary>
public class AllianceMarketItem : GameItem
{
	private readonly Property<string> _privatePriceProperty = new Property<string>();
	private readonly Property<string> _privateInStoreProperty = new Property<string>();
	private readonly Property<string> _privateOrderCaptionProperty = new Property<string>();
	private readonly Property<bool> _privateOrderVisibleProperty = new Property<bool>();

	private readonly int _substate;

	public AllianceMarketItem(int substate)
		: base("AllianceMarketItem")
	{
		_substate = substate;
	}

	public Property<string> PriceProperty
	{
		get { return _privatePriceProperty; }
	}

	public string Price
	{
		get { return PriceProperty.GetValue(); }
		set { PriceProperty.SetValue(value); }
	}

	public Property<string> InStoreProperty
	{
		get { return _privateInStoreProperty; }
	}

	public string InStore
	{
		get { return InStoreProperty.GetValue(); }
		set { InStoreProperty.SetValue(value); }
	}

	public Property<string> OrderCaptionProperty
	{
		get { return _privateOrderCaptionProperty; }
	}

	public string OrderCaption
	{
		get { return OrderCaptionProperty.GetValue(); }
		set { OrderCaptionProperty.SetValue(value); }
	}

	public Property<bool> OrderVisibleProperty
	{
		get { return _privateOrderVisibleProperty; }
	}

	public bool OrderVisible
	{
		get { return OrderVisibleProperty.GetValue(); }
		set { OrderVisibleProperty.SetValue(value); }
	}

	/// <summary>Opens the order of the item; one the rules refuse even once shows why.</summary>
	public void Order()
	{
		string refusal = CoreBase.Game.AllianceMarketManager.Refusal(_substate, Item.Id, 1);
		if (refusal != null)
		{
			PanelManager.OpenAlertDialog(Language.Message.Attention, refusal, null, null);
			return;
		}
		AllianceMarketOrderPanel.Open(_substate, Item.Id);
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		AllianceMarketManager market = CoreBase.Game.AllianceMarketManager;
		bool catalogue = _substate == AllianceMarketManager.CatalogueSubstate;
		Price = Helper.FormatNumberWithSeparator(market.Price(_substate, Item.Id));
		InStore = Language.ClanStore_Dialog.InTheStore + " " + Helper.FormatNumberWithSeparator(market.InStore(Item.Id));
		OrderCaption = catalogue ? Language.ClanStore_Dialog.Procurement : Language.ClanStore_Dialog.PurchaseItem;
		OrderVisible = !catalogue || market.CanProcure();
		UseButtonVisible = false;
	}

	/// <summary>The count owned is kept up to date; an item of the store is not used from it.</summary>
	protected override void ItemsChangedHandler(UpdateTypes type, List<int> list)
	{
		base.ItemsChangedHandler(type, list);
		UseButtonVisible = false;
	}
}
