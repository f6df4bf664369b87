using System;
using EZData;
using UnityEngine;

/// <summary>Text as typed, Hangul jamo composed in its label, a line for each LineLength symbols; its background grows with the label.</summary>
public abstract class InputFieldControl : DynamicControl
{
	private const int LineLength = 40;

	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateLabelProperty = new Property<string>();
	private readonly int _lineHeight;
	protected UISprite _background;
	protected UILabelEx _label;

	protected InputFieldControl(string prefabName, int lineHeight)
		: base(prefabName)
	{
		_lineHeight = lineHeight;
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

	protected abstract void UpdateBackgroundHeight();

	/// <summary>Called after the background took its new height.</summary>
	protected virtual void BackgroundResized()
	{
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
		_label.height = _lineHeight * Math.Max(1, (Label.Length + LineLength - 1) / LineLength);
		UpdateBackgroundHeight();
		BackgroundResized();
	}
}
