/*
 * A bound on-off setting with a caption. The constructor sets the starting state without calling
 * back, and Switch flips the state and reports the new value to the owner's callback.
 */
using System;
using EZData;

/// <summary>A setting that is on or off; switching it tells its owner.</summary>
public class SwitchControl : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<bool> _privateOnProperty = new Property<bool>();

	private readonly Action<bool> _switched;

	public SwitchControl(string caption, bool on, Action<bool> switched)
		: base("SwitchControl")
	{
		Caption = caption;
		// On is set before the callback is stored, and only Switch calls it, so the starting value
		// is never reported.
		On = on;
		_switched = switched;
	}

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public Property<bool> OnProperty
	{
		get { return _privateOnProperty; }
	}

	public bool On
	{
		get { return OnProperty.GetValue(); }
		set { OnProperty.SetValue(value); }
	}

	public void Switch()
	{
		On = !On;
		// The callback gets the value after the flip, e.g. true when the switch was off.
		_switched(On);
	}
}
