using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using EZData;

/// <summary>
/// An extraction item of a class in the shop for a stone: state 1 where its class takes the stone's, 0
/// where it is lower; bought, it takes the stone out.
/// </summary>
public class JewerlyExtractionShopItem : ShopItem
{
	private readonly Property<bool> _privateBuyButtonVisibleProperty = new Property<bool>();
	private readonly Property<int> _privateStateProperty = new Property<int>();

	private readonly MaterialClassType _classType;

	public JewerlyExtractionShopItem(MaterialClassType classType)
		: base("JewerlyExtractionShopItem")
	{
		_classType = classType;
		Item = JewelryActions.Extractors().Find(i => i.ClassType == classType);
	}

	public Property<bool> BuyButtonVisibleProperty
	{
		get { return _privateBuyButtonVisibleProperty; }
	}

	public bool BuyButtonVisible
	{
		get { return BuyButtonVisibleProperty.GetValue(); }
		set { BuyButtonVisibleProperty.SetValue(value); }
	}

	public Property<int> StateProperty
	{
		get { return _privateStateProperty; }
	}

	public int State
	{
		get { return StateProperty.GetValue(); }
		set { StateProperty.SetValue(value); }
	}

	/// <summary>Takes the stone out of the panel's armor slot with an item held.</summary>
	public void Extract()
	{
		BuyJewerlyExtractionItemPanel panel = FindParent<BuyJewerlyExtractionItemPanel>();
		JewelryActions.Extract(panel.Data.ArmorData, panel.Data.Get<int>("slot"));
	}

	protected override void CreateControls()
	{
		BuyJewerlyExtractionItemPanel panel = FindParent<BuyJewerlyExtractionItemPanel>();
		State = panel == null || panel.StoneClass <= _classType ? 1 : 0;
		BuyButtonVisible = State == 1;
		base.CreateControls();
		if (State == 0)
		{
			AddChild(new TextMessageBlock(Language.Jewellery_Dialog.ClassDiamondKnifeLowerThanGemClass));
		}
		ShowUse();
	}

	protected override void ItemsChangedHandler(UpdateTypes type, List<int> list)
	{
		base.ItemsChangedHandler(type, list);
		ShowUse();
	}

	/// <summary>The use button shows while one is held that takes the stone.</summary>
	private void ShowUse()
	{
		UseButtonVisible = State == 1 && CoreBase.Game.User.Items.ContainsKey(Item.Id);
	}
}
