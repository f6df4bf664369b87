/*
 * One row of the main menu, laid out horizontally, whose Open runs the Opened action it was given.
 * CreateControls adds a horizontal spacer and an item spacer through virtual hooks that a subclass
 * can resize.
 */
using System;
using EZData;

/// <summary>An entry of the main menu: its caption; opening it opens its panel.</summary>
public class MainMenuBlock : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	public MainMenuBlock()
		: base("MainMenuBlock")
	{
		_layoutType = LayoutType.Horizontal;
	}

	/// <summary>What opening the entry does.</summary>
	public Action Opened { get; set; }

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	public void Open()
	{
		// Nothing happens when no action was set.
		Opened?.Invoke();
	}

	protected override void CreateControls()
	{
		AddHorizontalSpacing(this);
		AddItemSpacing(this);
	}

	protected virtual void AddHorizontalSpacing(DynamicControl control)
	{
		control.AddChild(new SpacingControl(10, 0));
	}

	protected virtual void AddItemSpacing(DynamicControl control)
	{
		control.AddChild(new SpacingControl(0, 6));
	}
}
