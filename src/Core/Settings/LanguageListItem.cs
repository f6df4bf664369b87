/*
 * One entry of the language list. It is marked Selected when its code is the current language, and
 * Choose loads that table and leaves the list.
 */
using EZData;

/// <summary>A language of the list; choosing it loads its table and closes the list.</summary>
public class LanguageListItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<bool> _privateSelectedProperty = new Property<bool>();
	private readonly string _code;

	public LanguageListItem(string code, string name)
		: base("LanguageListItem")
	{
		_code = code;
		Name = name;
		// Compared once at construction; the mark does not follow later language changes.
		Selected = code == LanguageInitializer.currentLang;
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

	public Property<bool> SelectedProperty
	{
		get { return _privateSelectedProperty; }
	}

	public bool Selected
	{
		get { return SelectedProperty.GetValue(); }
		set { SelectedProperty.SetValue(value); }
	}

	public void Choose()
	{
		// The language is loaded before the panel goes back, so the screen returned to is in the
		// new language.
		LanguageInitializer.Load(_code);
		PanelManager.Back();
	}
}
