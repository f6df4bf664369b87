using System.Collections.Generic;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>An item shown: its name, image, count owned (kept up to date) and what it gives; using it follows the rules.</summary>
public class GameItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();
	private readonly Property<string> _privateCountProperty = new Property<string>();
	private readonly Property<bool> _privateUseButtonVisibleProperty = new Property<bool>();
	private readonly Property<string> _privateCompetitionBonusValueProperty = new Property<string>();

	protected ShopItemBonusBlock _bonusBlock;
	protected SpacingControl _spacing;

	public GameItem(string prefabName)
		: base(prefabName)
	{
	}

	/// <summary>The item shown; set before the control is added.</summary>
	public Item Item { get; set; }

	/// <summary>The work a speed-up cuts: its key in its queue.</summary>
	public long WorkKey { get; set; }

	/// <summary>The queue of the work: build or recovery.</summary>
	public string WorkQueue { get; set; } = "build";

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

	public Property<bool> UseButtonVisibleProperty
	{
		get { return _privateUseButtonVisibleProperty; }
	}

	public bool UseButtonVisible
	{
		get { return UseButtonVisibleProperty.GetValue(); }
		set { UseButtonVisibleProperty.SetValue(value); }
	}

	public Property<string> CompetitionBonusValueProperty
	{
		get { return _privateCompetitionBonusValueProperty; }
	}

	public string CompetitionBonusValue
	{
		get { return CompetitionBonusValueProperty.GetValue(); }
		set { CompetitionBonusValueProperty.SetValue(value); }
	}

	/// <summary>The object that holds what the item shows.</summary>
	protected GameObject InnerContent
	{
		get { return Instance; }
	}

	public void Use()
	{
		ItemActions.Use(Item, WorkKey, WorkQueue);
	}

	public override void Clean()
	{
		CoreBase.Game.ItemsChanged -= ItemsChangedHandler;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Name = Language.Items.Name[Item.Id];
		SetImage(IconProperty, Item.IconURL);
		CompetitionBonusValue = Helper.FormatNumberWithSeparator(Item.Value);
		ShowCount();
		SetTopSize();
		_bonusBlock = IoCSetup.Resolve<ShopItemBonusBlock>();
		_bonusBlock.Item = Item;
		AddChild(_bonusBlock);
		CoreBase.Game.ItemsChanged += ItemsChangedHandler;
	}

	protected virtual void ItemsChangedHandler(UpdateTypes type, List<int> list)
	{
		if (list.Contains(Item.Id))
		{
			ShowCount();
		}
	}

	/// <summary>Shows how many the user owns; the use button shows while there are any to use here.</summary>
	protected void ShowCount()
	{
		long count;
		CoreBase.Game.User.Items.TryGetValue(Item.Id, out count);
		Count = Language.Items_Store_Dialog.PlayerHas + " " + Helper.FormatNumberWithSeparator(count);
		UseButtonVisible = count > 0 && ItemActions.IsUsable(Item, WorkKey);
	}

	/// <summary>Keeps the room over the item's content.</summary>
	protected virtual void SetTopSize()
	{
		_spacing = (SpacingControl)AddChild(new VBorderSpacingControl(0), -1);
	}
}
