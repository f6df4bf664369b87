using EZData;

/// <summary>Tells that the list of offers is renewed after a while.</summary>
public class BankRefreshOffersControl : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public BankRefreshOffersControl()
		: base("BankRefreshOffersControl")
	{
		Text = Language.Bank_Dialog.OfferListCanRefreshOver;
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
}
