/*
 * Shows the user's current power beside the power that data "power" requires. Both appear in the
 * bound Text. The background's top and bottom border hooks are empty here and are left for
 * subclasses.
 */
using EZData;

/// <summary>Tells the power an item needs (data "power") against the user's.</summary>
public class NotEnoughPowerPanel : DialogControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public NotEnoughPowerPanel()
		: base("NotEnoughPowerPanel")
	{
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

	protected override void CreateControls()
	{
		Caption = Language.Common.Power;
		DynamicControl bg = AddChild<BackgroundControl>();
		AddTopBorder(bg);
		// The text is the localized word, a space, the user's Power, a slash, and data "power"
		// read as a long. Both numbers go through FormatNumberWithSeparator, so 1200 against 5000
		// reads as Power 1200/5000 with separators added.
		Text = Language.Common.Power + " " + Helper.FormatNumberWithSeparator(CoreBase.Game.User.Power) + "/" + Helper.FormatNumberWithSeparator(Data.Get<long>("power"));
		AddBottomBorder(bg);
	}

	protected virtual void AddTopBorder(DynamicControl bg)
	{
	}

	protected virtual void AddBottomBorder(DynamicControl bg)
	{
	}
}
