/*
 * Holds two scrolls, the user's inventory and the shop's items for real money, and ShowTab makes
 * one of them visible. The inventory is rebuilt on each ItemsChanged event until Clean
 * unsubscribes, while the shop list is built once. ShopHint and InventoryHint point the shared
 * hint at the indexed row, then fill its text through a virtual hook that reads that row's
 * CompetitionBonusValue by the target's id.
 */
using System.Collections.Generic;
using DictionaryInfo;
using EZData;

/// <summary>
/// The user's items and the shop's, one list shown at a time; a hint on an item tells what it gives.
/// </summary>
public class ItemShopContent : DynamicControl
{
	private readonly Property<string> _privateMessageProperty = new Property<string>();

	protected readonly List<ShopItem> _shopItems = new List<ShopItem>();
	protected readonly List<InventoryItem> _inventoryItems = new List<InventoryItem>();
	protected HintControl _hint;
	private Scroll _inventory;
	private Scroll _shop;

	public ItemShopContent()
		: base("ItemShopContent")
	{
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

	/// <summary>Shows the user's items (0) or the shop's (1).</summary>
	public void ShowTab(int index)
	{
		// Any index other than 0 or 1 hides both lists.
		_inventory.Visible = index == 0;
		_shop.Visible = index == 1;
	}

	/// <summary>Tells what the shop's item of the index gives.</summary>
	public void ShopHint(int index)
	{
		// The index is also stored as the hint target's Id, which ShopHintClick uses to find the
		// row again.
		_hint.ActiveTarget = new HintTarget(_shopItems[index].Name, _shopItems[index].Instance.transform.position, index);
		ShopHintClick();
	}

	/// <summary>Tells what the user's item of the index gives.</summary>
	public void InventoryHint(int index)
	{
		_hint.ActiveTarget = new HintTarget(_inventoryItems[index].Name, _inventoryItems[index].Instance.transform.position, index);
		InventoryHintClick();
	}

	public override void Clean()
	{
		CoreBase.Game.ItemsChanged -= ItemsChanged;
		base.Clean();
	}

	protected override void CreateControls()
	{
		// Created before the lists, since the hint methods require it.
		_hint = new HintControl(Instance, 15);
		AddTopBorder();
		_inventory = AddChild<Scroll>();
		_shop = AddChild<Scroll>();
		FillInventory();
		foreach (Item item in CoreBase.Game.Dictionary.Items.Values)
		{
			// Only items with a real-money price go to the shop list.
			if (item.RealMoney > 0)
			{
				ShopItem shopItem = IoCSetup.Resolve<ShopItem>();
				shopItem.Item = item;
				_shopItems.Add((ShopItem)_shop.AddChild(shopItem));
			}
		}
		AddBottomBorder();
		ShowTab(0);
		CoreBase.Game.ItemsChanged += ItemsChanged;
	}

	protected virtual void AddTopBorder()
	{
	}

	protected virtual void AddBottomBorder()
	{
	}

	protected virtual void ShopHintClick()
	{
		PanelData data = new PanelData();
		data.Set("text", _shopItems[_hint.ActiveTarget.Id].CompetitionBonusValue);
		_hint.SetData(data);
	}

	protected virtual void InventoryHintClick()
	{
		PanelData data = new PanelData();
		data.Set("text", _inventoryItems[_hint.ActiveTarget.Id].CompetitionBonusValue);
		_hint.SetData(data);
	}

	private void FillInventory()
	{
		// Old rows are removed from the scroll and cleaned before the list is refilled.
		foreach (InventoryItem old in _inventoryItems)
		{
			_inventory.RemoveChild(old);
			old.Clean();
		}
		_inventoryItems.Clear();
		foreach (KeyValuePair<long, long> owned in CoreBase.Game.User.Items)
		{
			InventoryItem item = IoCSetup.Resolve<InventoryItem>();
			// Owned ids are long and are cast to int for the dictionary lookup.
			item.Item = CoreBase.Game.Dictionary.Items[(int)owned.Key];
			_inventoryItems.Add((InventoryItem)_inventory.AddChild(item));
		}
		Message = _inventoryItems.Count == 0 ? Language.Items_Store_Dialog.YouDontHaveItemsOfThisCategory : "";
	}

	private void ItemsChanged(UpdateTypes type, List<int> items)
	{
		// The inventory's visibility is saved and restored, so a rebuild does not change which tab
		// is shown.
		bool visible = _inventory.Visible;
		FillInventory();
		_inventory.Visible = visible;
	}
}
