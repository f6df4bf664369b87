/*
 * Holds three bound texts: the tab's description and the counter's caption, both fixed at
 * construction, and the count itself. The count starts empty and is set by the owning tab each
 * time it builds or refreshes.
 */
using EZData;

/// <summary>A tab's description over the count of the warriors it shows, with the count's caption.</summary>
public class CommandCenterTabDescriptionWithCounterControl : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateUnitsCountProperty = new Property<string>();
	private readonly Property<string> _privateUnitsCaptionProperty = new Property<string>();

	/// <summary>
	/// The count is left unset here. Until the owner writes UnitsCount, the counter shows nothing.
	/// </summary>
	public CommandCenterTabDescriptionWithCounterControl(string text, string counterCaptionText)
		: base("CommandCenterTabDescriptionWithCounterControl")
	{
		Text = text;
		UnitsCaption = counterCaptionText;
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

	public Property<string> UnitsCountProperty
	{
		get { return _privateUnitsCountProperty; }
	}

	/// <summary>
	/// Virtual, so a derived control can react when the owner writes the count.
	/// </summary>
	public virtual string UnitsCount
	{
		get { return UnitsCountProperty.GetValue(); }
		set { UnitsCountProperty.SetValue(value); }
	}

	public Property<string> UnitsCaptionProperty
	{
		get { return _privateUnitsCaptionProperty; }
	}

	public string UnitsCaption
	{
		get { return UnitsCaptionProperty.GetValue(); }
		set { UnitsCaptionProperty.SetValue(value); }
	}
}
