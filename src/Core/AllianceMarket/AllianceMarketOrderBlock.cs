using System;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>
/// The order of an item (data "itemId"): the count chosen and its price against the points held; confirming
/// buys it from the store (substate 0) or procures it for the store (1) as the rules allow.
/// </summary>
public class AllianceMarketOrderBlock : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();
	private readonly Property<string> _privateInStoreProperty = new Property<string>();
	private readonly Property<string> _privateCostCaptionProperty = new Property<string>();
	private readonly Property<int> _privateCountProperty = new Property<int>();
	private readonly Property<string> _privatePriceProperty = new Property<string>();

	private readonly int _substate;

	public AllianceMarketOrderBlock(int substate)
		: base("AllianceMarketOrderBlock")
	{
		_substate = substate;
		CountProperty.OnChange += CountChanged;
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<Texture2D> IconProperty
	{
		get { return _privateIconProperty; }
	}

	public Texture2D Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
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

	public Property<string> CostCaptionProperty
	{
		get { return _privateCostCaptionProperty; }
	}

	public string CostCaption
	{
		get { return CostCaptionProperty.GetValue(); }
		set { CostCaptionProperty.SetValue(value); }
	}

	public Property<int> CountProperty
	{
		get { return _privateCountProperty; }
	}

	public int Count
	{
		get { return CountProperty.GetValue(); }
		set { CountProperty.SetValue(value); }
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

	private int ItemId
	{
		get { return Data.Get<int>("itemId"); }
	}

	/// <summary>Orders the count chosen; done, the order closes and says so, refused, it shows why and stays.</summary>
	public void Confirm()
	{
		if (!CoreBase.Game.AllianceMarketManager.Order(_substate, ItemId, Count))
		{
			return;
		}
		DynamicControl panel = FindParent<AllianceMarketOrderPanel>();
		if (panel != null)
		{
			PanelManager.Instance.Close(panel);
		}
		string done = _substate == AllianceMarketManager.CatalogueSubstate ? Language.ClanStore_Dialog.ItemAddedToStore : Language.ClanStore_Dialog.ItemPurchasedFromStore;
		PanelManager.OpenAlertDialog(Language.ClanStore_Dialog.ClanStore, done, null, null);
	}

	protected override void CreateControls()
	{
		Item item = CoreBase.Game.Dictionary.Items[ItemId];
		Name = Language.Items.Name[item.Id];
		SetImage(IconProperty, item.IconURL);
		CostCaption = Language.ClanStore_Dialog.Cost;
		Count = Math.Max(1, Count);
		CountChanged();
	}

	/// <summary>Shows the price of the count and the points held, e.g. 600 and 1,000.</summary>
	protected virtual void SetPrice(int totalPrice, int points)
	{
		Price = Helper.FormatNumberWithSeparator(totalPrice) + "/" + Helper.FormatNumberWithSeparator(points);
	}

	/// <summary>The count chosen is at least one.</summary>
	private void CountChanged()
	{
		if (Data == null)
		{
			return;
		}
		if (Count < 1)
		{
			Count = 1;
			return;
		}
		AllianceMarketManager market = CoreBase.Game.AllianceMarketManager;
		InStore = Language.ClanStore_Dialog.InTheStore + " " + Helper.FormatNumberWithSeparator(market.InStore(ItemId));
		SetPrice((int)(market.Price(_substate, ItemId) * Count), (int)market.Points(_substate));
	}
}
