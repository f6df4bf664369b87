/*
 * Holds a tab's caption, sprite icon and selected flag as bindable properties, and turns a click
 * into the Clicked event. The event passes the button itself, so one handler can serve many tabs
 * and still tell them apart. Selected is never changed by this class; whoever handles Clicked sets
 * it.
 */
using System;
using EZData;

/// <summary>The button of a tab: its caption and icon, selected or not; a click raises Clicked.</summary>
public class TabButton : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateSpriteIconProperty = new Property<string>();
	private readonly Property<bool> _privateSelectedProperty = new Property<bool>();

	/// <summary>
	/// A null prefab name falls back to TabButton.
	/// </summary>
	public TabButton(string prefabName = null, string caption = null, string spriteIcon = "")
		: base(prefabName ?? "TabButton")
	{
		Text = caption;
		SpriteIcon = spriteIcon;
	}

	public event Action<TabButton> Clicked;

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public Property<string> SpriteIconProperty
	{
		get { return _privateSpriteIconProperty; }
	}

	public string SpriteIcon
	{
		get { return SpriteIconProperty.GetValue(); }
		set { SpriteIconProperty.SetValue(value); }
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

	public void Click()
	{
		// With no subscriber the click does nothing.
		Clicked?.Invoke(this);
	}
}
