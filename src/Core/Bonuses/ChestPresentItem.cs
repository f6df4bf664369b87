using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;
using UnityEngine;

/// <summary>A present of a chest, a daily bonus or a quest bonus: its image, name and how many; its hint tells what it gives.</summary>
public class ChestPresentItem : DynamicControl
{
	private readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();

	protected readonly PresentData _presentData;
	protected readonly HintControl _hint;

	public ChestPresentItem(PresentData data, HintControl hint)
		: base("ChestPresentItem")
	{
		_presentData = data;
		_hint = hint;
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

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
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

	/// <summary>Opens the hint of the present, where the item has one.</summary>
	public void Hint()
	{
		if (_hint == null)
		{
			return;
		}
		string text = Describe(true) + " x" + Helper.FormatNumberWithSeparator(_presentData.Value);
		_hint.ActiveTarget = new HintTarget(text, Instance.transform.position);
		PanelData data = new PanelData();
		data.Set("text", text);
		_hint.SetData(data);
	}

	/// <summary>What a present gives: the item's name or the resource.</summary>
	public static string GetPresentName(PresentData present)
	{
		return present.Type == PresentType.Item ? (string)Language.Items.Name[present.Id] : present.Resource;
	}

	protected override void CreateControls()
	{
		ApplyPresentData();
	}

	/// <summary>Shows the present: an item's name in the colour of its class.</summary>
	protected virtual void ApplyPresentData()
	{
		SetImage(IconProperty, _presentData.Type == PresentType.Item ? CoreBase.Game.Dictionary.Items[_presentData.Id].IconURL : "Icons/" + _presentData.Resource);
		Name = Describe(false);
		Count = "x" + Helper.FormatNumberWithSeparator(_presentData.Value);
	}

	protected virtual string GetMaterialColor(MaterialClassType materialClass, bool isHint)
	{
		return CraftActions.ClassColor(materialClass);
	}

	private string Describe(bool isHint)
	{
		string name = GetPresentName(_presentData);
		return _presentData.Type == PresentType.Item ? GetMaterialColor(_presentData.MaterialClassType, isHint) + name + "[-]" : name;
	}
}
