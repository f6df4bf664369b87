using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;

/// <summary>
/// The items of one type that add to the hero, with what the hero has now: an item owned is used, one
/// not owned is bought and used; the list and the hero's value are kept up to date.
/// </summary>
public abstract class HeroItemsPanel : DialogControl
{
	private readonly Property<string> _privateValueProperty = new Property<string>();

	protected readonly ItemType _itemType;
	protected DynamicControl _background;
	protected Scroll _scroll;
	protected List<Item> _itemList;

	protected HeroItemsPanel(string prefabName, ItemType itemType)
		: base(prefabName)
	{
		_itemType = itemType;
	}

	public Property<string> ValueProperty
	{
		get { return _privateValueProperty; }
	}

	/// <summary>What the hero has of what the items add, against its most.</summary>
	public string Value
	{
		get { return ValueProperty.GetValue(); }
		set { ValueProperty.SetValue(value); }
	}

	public override void Clean()
	{
		CoreBase.Game.ItemsChanged -= ItemsChanged;
		CoreBase.Game.HeroChanged -= ShowHero;
		base.Clean();
	}

	protected override void CreateControls()
	{
		ShowHero();
		TopBorder();
		_background = AddChild<BackgroundControl>();
		AddTopSpacing();
		_scroll = _background.AddChild<Scroll>();
		FillList();
		AddBottomSpacing();
		CoreBase.Game.ItemsChanged += ItemsChanged;
		CoreBase.Game.HeroChanged += ShowHero;
	}

	/// <summary>Sets the caption and the hero's value.</summary>
	protected abstract void ShowHero();

	protected virtual void TopBorder()
	{
	}

	protected virtual void AddTopSpacing()
	{
	}

	protected virtual void AddBottomSpacing()
	{
	}

	/// <summary>The room between two items.</summary>
	protected virtual void AddSpacing()
	{
		_scroll.AddChild(new SpacingControl(0, 3));
	}

	/// <summary>A row for each item of the type, anew.</summary>
	protected virtual void FillList()
	{
		_itemList = _itemList ?? GetItems();
		_scroll.CleanChilds();
		foreach (Item item in _itemList)
		{
			if (_scroll.Children.Count > 0)
			{
				AddSpacing();
			}
			ResourceItem row = new ResourceItem("GameItem");
			row.SetItem(item);
			row.UseClick += ItemOnUseClick;
			_scroll.AddChild(row);
			row.LoadImage();
		}
	}

	/// <summary>The dictionary's items of the type.</summary>
	protected List<Item> GetItems()
	{
		List<Item> items = new List<Item>();
		foreach (Item item in CoreBase.Game.Dictionary.Items.Values)
		{
			if (item.Type == _itemType)
			{
				items.Add(item);
			}
		}
		return items;
	}

	/// <summary>Uses the item where the user owns one, or else buys one and uses it, as the items' rules allow.</summary>
	protected void ItemOnUseClick(Item item)
	{
		long count;
		if (CoreBase.Game.User.Items.TryGetValue(item.Id, out count) && count > 0)
		{
			ItemActions.Use(item);
		}
		else
		{
			ItemActions.Buy(item, true);
		}
	}

	private void ItemsChanged(UpdateTypes type, List<int> items)
	{
		FillList();
	}
}
