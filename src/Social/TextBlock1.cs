/*
 * Shows one bindable text, set once in the constructor. The public constructor uses the TextBlock1
 * prefab, and the protected one lets a subclass pass its own prefab name.
 */
using EZData;

namespace Social
{
	/// <summary>A block of text of an account dialog.</summary>
	public class TextBlock1 : DynamicControl
	{
		private readonly Property<string> _privateTextProperty = new Property<string>();

		public TextBlock1(string text)
			: this("TextBlock1", text)
		{
		}

		protected TextBlock1(string prefabName, string text)
			: base(prefabName)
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
}
