/*
 * A dialog whose caption, text, warning, button labels and button visibility come from the panel
 * data read in CreateControls. Each shown value sits in an EZData Property, with a plain property
 * that reads and writes through it. Yes and No run the action stored under yesAction or noAction,
 * and go back through PanelManager only when none is stored. Subclasses can change the height and
 * add spacing around the warning.
 */
using System;
using EZData;

/// <summary>
/// A question or a notice: caption, text, an optional warning between spacings, and its yes and
/// no buttons, as PanelManager.OpenAlertDialog gives them in the panel data.
/// </summary>
public class AlertDialog : DialogControl
{
	/// <summary>
	/// Backing stores for the bound values; the wrappers below only get and set them.
	/// </summary>
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<string> _privateWarningProperty = new Property<string>();
	private readonly Property<string> _privateYesTextProperty = new Property<string>();
	private readonly Property<string> _privateNoTextProperty = new Property<string>();
	private readonly Property<bool> _privateNoVisibleProperty = new Property<bool>();
	private readonly Property<bool> _privateCloseXVisibleProperty = new Property<bool>();

	public AlertDialog()
		: base("AlertDialog")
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

	public Property<string> WarningProperty
	{
		get { return _privateWarningProperty; }
	}

	public string Warning
	{
		get { return WarningProperty.GetValue(); }
		set { WarningProperty.SetValue(value); }
	}

	public Property<string> YesTextProperty
	{
		get { return _privateYesTextProperty; }
	}

	public string YesText
	{
		get { return YesTextProperty.GetValue(); }
		set { YesTextProperty.SetValue(value); }
	}

	public Property<string> NoTextProperty
	{
		get { return _privateNoTextProperty; }
	}

	public string NoText
	{
		get { return NoTextProperty.GetValue(); }
		set { NoTextProperty.SetValue(value); }
	}

	public Property<bool> NoVisibleProperty
	{
		get { return _privateNoVisibleProperty; }
	}

	public bool NoVisible
	{
		get { return NoVisibleProperty.GetValue(); }
		set { NoVisibleProperty.SetValue(value); }
	}

	public Property<bool> CloseXVisibleProperty
	{
		get { return _privateCloseXVisibleProperty; }
	}

	public bool CloseXVisible
	{
		get { return CloseXVisibleProperty.GetValue(); }
		set { CloseXVisibleProperty.SetValue(value); }
	}

	public override Point PreferableSize
	{
		// Keeps the base width and takes the height from DialogHeight, which subclasses can
		// override; 480 is the default.
		get { return new Point(base.PreferableSize.X, DialogHeight); }
	}

	protected virtual int DialogHeight
	{
		get { return 480; }
	}

	/// <summary>Runs the yes action; with none, closes the dialog.</summary>
	public void Yes()
	{
		Run(Data.Get<Action>("yesAction"));
	}

	public void No()
	{
		Run(Data.Get<Action>("noAction"));
	}

	protected override void CreateControls()
	{
		Caption = Data.Get<string>("caption");
		Text = Data.Get<string>("text");
		string warning = Data.Get<string>("warning");
		// null and empty both mean no warning, and both spacing hooks get that flag, one before
		// and one after the text is set.
		bool haveWarning = !string.IsNullOrEmpty(warning);
		WarningPreSpacing(this, haveWarning);
		Warning = warning;
		WarningPostSpacing(this, haveWarning);
		// Without yesText the button reads Language.Common.Close.
		YesText = Data.Get<string>("yesText") ?? Language.Common.Close;
		NoText = Data.Get<string>("noText");
		// The No button shows only when a noAction is given; noText alone does not show it.
		NoVisible = Data.Get<Action>("noAction") != null;
		CloseXVisible = Data.Get<bool>("showCloseXButton");
	}

	protected virtual void WarningPreSpacing(DynamicControl control, bool haveWarning)
	{
	}

	protected virtual void WarningPostSpacing(DynamicControl control, bool haveWarning)
	{
	}

	/// <summary>
	/// With an action, Run does not call PanelManager.Back itself.
	/// </summary>
	private static void Run(Action action)
	{
		if (action != null)
		{
			action();
		}
		else
		{
			PanelManager.Back();
		}
	}
}
