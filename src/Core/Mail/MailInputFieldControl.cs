using System;
using EZData;
using UnityEngine;

/// <summary>The text of a letter as typed, Hangul jamo composed in its label; its background grows with the label.</summary>
public class MailInputFieldControl : DynamicControl
{
	private const int LineHeight = 22;
	private const int LineLength = 40;

	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateLabelProperty = new Property<string>();
	private readonly Property<int> _privateBackgroundHeightProperty = new Property<int>();
	protected readonly IMailInputFieldControlHelper _helper = IoCSetup.Resolve<IMailInputFieldControlHelper>();
	protected UISprite _background;
	protected UILabelEx _label;

	public MailInputFieldControl()
		: base("MailInputFieldControl")
	{
		TextProperty.OnChange += TextChanged;
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	/// <summary>The text as typed, a letter a key.</summary>
	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public Property<string> LabelProperty
	{
		get { return _privateLabelProperty; }
	}

	/// <summary>The text as its label shows it, jamo composed.</summary>
	public string Label
	{
		get { return LabelProperty.GetValue(); }
		set { LabelProperty.SetValue(value); }
	}

	public Property<int> BackgroundHeightProperty
	{
		get { return _privateBackgroundHeightProperty; }
	}

	public int BackgroundHeight
	{
		get { return BackgroundHeightProperty.GetValue(); }
		set { BackgroundHeightProperty.SetValue(value); }
	}

	/// <summary>The label's height: a line for each LineLength symbols shown.</summary>
	protected int LabelHeight
	{
		get { return _label == null ? 0 : _label.height; }
	}

	protected override void CreateControls()
	{
		_background = AddWidget<UISprite>("Background");
		_label = AddWidget<UILabelEx>("Label");
		TextChanged();
	}

	/// <summary>The background holds the field, at least one line high, with the base's margin.</summary>
	protected virtual void UpdateBackgroundHeight()
	{
		_background.height = Math.Max(_helper.InputFieldBaseHeight(), LabelHeight) + _helper.BackgroundBaseHeight() - _helper.InputFieldBaseHeight();
	}

	private T AddWidget<T>(string name) where T : UIWidget
	{
		T widget = new GameObject(name).AddComponent<T>();
		widget.transform.parent = Instance.transform;
		return widget;
	}

	private void TextChanged()
	{
		if (_label == null)
		{
			return;
		}
		_label.text = Text;
		Label = _label.processedText;
		_label.height = LineHeight * Math.Max(1, (Label.Length + LineLength - 1) / LineLength);
		UpdateBackgroundHeight();
		BackgroundHeight = _background.height;
	}
}
