/*
 * A warning dialog for gold falling short of a price. It sets the caption and puts a fixed
 * localized message into its bound Text. The message sits between vertical spacings that
 * subclasses may replace.
 */
using EZData;

/// <summary>Tells that the gold is short of a price.</summary>
public class NotEnoughMoneyDialog : DialogControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public NotEnoughMoneyDialog(int height = 560)
		: base("NotEnoughMoneyDialog")
	{
		// Height comes from the constructor argument, 560 unless the caller passes another value.
		Height = height;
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
		Caption = Language.Message.Attention;
		AddTopSpacing();
		Text = Language.Message.ImpossibleToPerformActionNotEnoughGoldGoToBankToBuyGold;
		AddBottomSpacing();
	}

	protected virtual void AddTopSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new VBorderSpacingControl(10));
	}
}
