/*
 * Shows one present from a report. Units take their name from the unit names, and everything else
 * from the item names. Units and runes also get a second line with their class name in its colour,
 * plus a background image chosen by the class. Every present shows its amount after "x". The
 * colours and the background path come from virtual methods, which return empty or a default here,
 * so subclasses can change them.
 */
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using EZData;
using UnityEngine;

/// <summary>A present of a report: its name (warriors and runes with their class on a second line), how many, and its class's background.</summary>
public class ReportMailGainItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();
	private readonly Property<Texture2D> _privateBackgroundProperty = new Property<Texture2D>();

	protected readonly PresentData _present;

	public ReportMailGainItem(PresentData present)
		: base("ReportMailGainItem")
	{
		_present = present;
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

	public Property<Texture2D> BackgroundProperty
	{
		get { return _privateBackgroundProperty; }
	}

	public Texture2D Background
	{
		get { return BackgroundProperty.GetValue(); }
		set { BackgroundProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		string name = _present.Type == PresentType.Unit ? (string)Language.Units.Name[_present.Id] : (string)Language.Items.Name[_present.Id];
		if (_present.Type == PresentType.Unit || _present.Type == PresentType.Rune)
		{
			MaterialClassType type = _present.MaterialClassType;
			// Classes up to Simple use GetSimpleColor instead of the class colour; "[-]" closes
			// whichever colour opened the line.
			name += "\n" + (type <= MaterialClassType.Simple ? GetSimpleColor() : CraftActions.ClassColor(type)) + CraftActions.ClassName(type) + "[-]";
			// The path is the base plus the class's integer value, e.g. a class value of 3 gives
			// "Materials/background3".
			SetImageFromResource(BackgroundProperty, GetMaterialBackgroundPath() + (int)type, false, false);
		}
		Name = name;
		// E.g. a Value of 20 with the default empty colour gives "x20[-]".
		Count = GetMainColor() + "x" + Helper.FormatNumberWithSeparator(_present.Value) + "[-]";
	}

	protected virtual string GetMainColor()
	{
		return string.Empty;
	}

	protected virtual string GetSimpleColor()
	{
		return string.Empty;
	}

	/// <summary>The path of the class's background, the class's number appended.</summary>
	protected virtual string GetMaterialBackgroundPath()
	{
		return "Materials/background";
	}
}
