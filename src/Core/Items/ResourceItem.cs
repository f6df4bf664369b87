using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>An item offered to use: its name, image, the count owned, its price and what it gives; its use button tells the panel that shows it.</summary>
public class ResourceItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();
	private readonly Property<string> _privateCountProperty = new Property<string>();
	private readonly Property<string> _privatePriceProperty = new Property<string>();
	private readonly Property<string> _privateValueProperty = new Property<string>();

	private Item _item;

	public ResourceItem(string prefabName)
		: base(prefabName)
	{
	}

	/// <summary>Raised with the item when its use button is clicked.</summary>
	public event ParameterHandler<Item> UseClick;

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

	public Property<string> CountProperty
	{
		get { return _privateCountProperty; }
	}

	public string Count
	{
		get { return CountProperty.GetValue(); }
		set { CountProperty.SetValue(value); }
	}

	public Property<string> PriceProperty
	{
		get { return _privatePriceProperty; }
	}

	/// <summary>The gold one more costs.</summary>
	public string Price
	{
		get { return PriceProperty.GetValue(); }
		set { PriceProperty.SetValue(value); }
	}

	public Property<string> ValueProperty
	{
		get { return _privateValueProperty; }
	}

	/// <summary>What one gives, e.g. "+300".</summary>
	public string Value
	{
		get { return ValueProperty.GetValue(); }
		set { ValueProperty.SetValue(value); }
	}

	/// <summary>Shows the item and how many of it the user owns.</summary>
	public void SetItem(Item item)
	{
		_item = item;
		long count;
		CoreBase.Game.User.Items.TryGetValue(item.Id, out count);
		Name = Language.Items.Name[item.Id];
		Count = Language.Items_Store_Dialog.PlayerHas + " " + Helper.FormatNumberWithSeparator(count);
		Price = Helper.FormatNumberWithSeparator(item.RealMoney);
		Value = Helper.FormatNumberWithSeparator(item.Value, 0, ",", true);
	}

	public void LoadImage()
	{
		SetImage(IconProperty, _item.IconURL);
	}

	public void Use()
	{
		UseClick?.Invoke(_item);
	}
}
