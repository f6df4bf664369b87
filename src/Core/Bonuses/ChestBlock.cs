using System.Collections.Generic;
using Data;
using DictionaryInfo;
using EZData;

/// <summary>
/// The chest of its panel (data "item"): its name; getting the prize opens it on the server, and
/// the presents drawn from it are shown side by side.
/// </summary>
public class ChestBlock : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateGetPrizeTextProperty = new Property<string>();
	private readonly Property<bool> _privateGetPrizeVisibleProperty = new Property<bool>();

	protected HintControl _hint;
	private DynamicControl _presents;

	public ChestBlock()
		: base("ChestBlock")
	{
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

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public Property<string> GetPrizeTextProperty
	{
		get { return _privateGetPrizeTextProperty; }
	}

	public string GetPrizeText
	{
		get { return GetPrizeTextProperty.GetValue(); }
		set { GetPrizeTextProperty.SetValue(value); }
	}

	public Property<bool> GetPrizeVisibleProperty
	{
		get { return _privateGetPrizeVisibleProperty; }
	}

	public bool GetPrizeVisible
	{
		get { return GetPrizeVisibleProperty.GetValue(); }
		set { GetPrizeVisibleProperty.SetValue(value); }
	}

	private Item Chest
	{
		get { return Data.Get<Item>("item"); }
	}

	/// <summary>Opens the chest on the server and shows the presents it gave; an opened chest gives nothing more.</summary>
	public void GetPrizeClick()
	{
		if (!GetPrizeVisible)
		{
			return;
		}
		List<PresentData> presents = CoreBase.Server.Bonus.OpenChest(Chest.Id);
		if (presents == null)
		{
			return;
		}
		GetPrizeVisible = false;
		Text = Language.Chest_Dialog.Congratulations;
		for (int i = 0; i < presents.Count; i++)
		{
			_presents.AddChild(IoCSetup.Resolve<ChestPresentItem>(presents[i], _hint));
			AddItemsSpacing(_presents, i, presents.Count);
		}
		_presents.Update();
	}

	protected override void CreateControls()
	{
		_hint = new HintControl(Instance, 15);
		Name = Language.Items.Name[Chest.Id];
		Text = Language.Chest_Dialog.YouFoundHiddenGift;
		GetPrizeText = Language.Chest_Dialog.Reward;
		GetPrizeVisible = true;
		_presents = AddChild(new FlexibleHorizontalLayout());
	}

	/// <summary>The room after the present of the index, of the count shown.</summary>
	protected virtual void AddItemsSpacing(DynamicControl layout, int index, int count)
	{
	}
}
