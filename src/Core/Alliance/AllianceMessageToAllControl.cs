using System;
using EZData;

/// <summary>The text field of the letter to all members: at least its least size, growing a line for each LineLength symbols typed.</summary>
public class AllianceMessageToAllControl : DynamicControl
{
	private const int LineHeight = 22;
	private const int LineLength = 40;

	private readonly Property<string> _privateTextProperty = new Property<string>();

	protected PreferableSizeController _preferableSizeController;

	public AllianceMessageToAllControl()
		: base("AllianceMessageToAllControl")
	{
		MinFieldWidth = 400;
		MinFieldHeight = 200;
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

	public int MinFieldWidth { get; set; }

	public int MinFieldHeight { get; set; }

	protected override void CreateControls()
	{
		UpdateEachFrame(FrameUpdate);
	}

	/// <summary>Called each frame while the field is shown: sizes it to its text.</summary>
	protected virtual void FrameUpdate()
	{
		Width = MinFieldWidth;
		Height = Math.Max(MinFieldHeight, LineHeight * ((Text ?? "").Length / LineLength + 1));
	}
}
