/*
 * Keeps a message's text in a bindable string property; the constructor sets it through Text,
 * whose accessors read and write that property.
 */
using EZData;

/// <summary>A plain message in a block of its own.</summary>
public class TextMessageBlock : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	public TextMessageBlock(string text)
		: base(Veltelix.NoBlockConst.Prefab)
	{
		Text = text;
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
