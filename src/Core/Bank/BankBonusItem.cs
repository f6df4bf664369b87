/*
 * Shows one present of a bank offer as a tile. The constructor picks the detailed or compact
 * prefab and keeps the PresentData. CreateControls then sets the icon, an "x"-prefixed amount and
 * a hint text. An item present takes its icon URL from the dictionary; any other present uses
 * "Icons/" followed by its resource name. The hint wraps BankOffer's description in the colour
 * that GetHintDescriptionMainColor returns.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;
using UnityEngine;

/// <summary>A present of a bank offer: its image and how many; its hint tells what it gives.</summary>
public class BankBonusItem : DynamicControl
{
	private readonly Property<Texture2D> _privateIconProperty = new Property<Texture2D>();
	private readonly Property<string> _privateValueProperty = new Property<string>();
	private readonly Property<string> _privateHintTextProperty = new Property<string>();

	protected readonly PresentData _presentData;
	protected readonly bool _isInDetail;

	/// <summary>
	/// When isInDetail is true the "BankBonusItemInDetail" prefab is used; otherwise the
	/// "BankBonusItem" prefab is used.
	/// </summary>
	public BankBonusItem(PresentData presentData, bool isInDetail = false)
		: base(isInDetail ? "BankBonusItemInDetail" : "BankBonusItem")
	{
		_presentData = presentData;
		_isInDetail = isInDetail;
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

	public Property<string> ValueProperty
	{
		get { return _privateValueProperty; }
	}

	public string Value
	{
		get { return ValueProperty.GetValue(); }
		set { ValueProperty.SetValue(value); }
	}

	public Property<string> HintTextProperty
	{
		get { return _privateHintTextProperty; }
	}

	public string HintText
	{
		get { return HintTextProperty.GetValue(); }
		set { HintTextProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		// For PresentType.Item, _presentData.Id must be a key of the dictionary's Items, because
		// the indexer is used without a check.
		SetImage(IconProperty, _presentData.Type == PresentType.Item ? CoreBase.Game.Dictionary.Items[_presentData.Id].IconURL : "Icons/" + _presentData.Resource);
		Value = "x" + Helper.FormatNumberWithSeparator(_presentData.Value);
		// The trailing "[-]" closes the colour tag opened by GetHintDescriptionMainColor, so an
		// override must return exactly one opening colour tag.
		HintText = GetHintDescriptionMainColor() + BankOffer.GetPresentDescription(_presentData) + "[-]";
	}

	protected virtual string GetHintDescriptionMainColor()
	{
		return "[ffffff]";
	}
}
