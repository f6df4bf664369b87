using EZData;

/// <summary>The help's topics; a hint shows the city's hints one after the other.</summary>
public class HelpBlock : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	private int _hint;

	public HelpBlock()
		: base("HelpBlock")
	{
		Text = string.Join("\n", Language.Help_Dialog.CityOfPlayer, Language.Help_Dialog.Buildings, Language.Help_Dialog.Forces);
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

	/// <summary>Shows the next hint of the city.</summary>
	public void Hint()
	{
		string text = Language.Hints.Hints_MapCity[_hint % Language.Hints.Hints_MapCity.Count];
		_hint++;
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<HintContent>(PanelManager.Instance.PanelsRoot.childCount, new HintTarget(text, Instance.transform.position)));
	}
}
