/*
 * Holds a dialog's caption and icon as bindable properties, which the constructor sets once. Close
 * turns into the CloseClicked event, and what closing does is left to whoever subscribes.
 */
using System;
using EZData;

/// <summary>A dialog's caption with its icon and close button.</summary>
public class DialogCaptionControl : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateIconProperty = new Property<string>();

	public DialogCaptionControl(string caption, string icon)
		: base("DialogCaptionControl")
	{
		Caption = caption;
		Icon = icon;
	}

	public event Action CloseClicked;

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public Property<string> IconProperty
	{
		get { return _privateIconProperty; }
	}

	public string Icon
	{
		get { return IconProperty.GetValue(); }
		set { IconProperty.SetValue(value); }
	}

	public void Close()
	{
		// With no subscriber the call does nothing.
		CloseClicked?.Invoke();
	}
}
