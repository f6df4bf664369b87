/*
 * Copies the inherited System.Text into the bindable Text once, at CreateControls; later changes
 * to the mail are not shown.
 */
using EZData;

/// <summary>The text a system mail brings.</summary>
public class InfoDetalSystemMailControl : SystemMailControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public InfoDetalSystemMailControl()
		: base("InfoDetalSystemMailControl")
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
		Text = System.Text;
	}
}
