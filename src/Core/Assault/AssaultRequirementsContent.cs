using EZData;

/// <summary>What joining the assault of its dialog's data needs: the buildings, each met in the city or not.</summary>
public class AssaultRequirementsContent : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public AssaultRequirementsContent()
		: base("AssaultRequirementsContent")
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
		PanelData data = FindParent<DialogControl>().Data;
		Text = Language.Message.SendingOnslaughtWillBePossibleIfAllConditionsArePerformed;
		AddChild(new RequirementItemPanel(data.CityId, data.Get<AssaultData>("assault").Requirements));
	}
}
