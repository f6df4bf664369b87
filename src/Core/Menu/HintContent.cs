/*
 * Builds a hint bubble from a HintTarget: the text, the drawing depth, a bubble width estimated
 * from the text length, and an arrow placed at the target's position. The two virtual offsets
 * default to zero, so a subclass can widen the bubble or shift the arrow vertically. Close goes
 * back through PanelManager.
 */
using System;
using EZData;
using UnityEngine;

/// <summary>A hint over the panels: its text in a bubble whose arrow points at the target.</summary>
public class HintContent : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();
	private readonly Property<int> _privateDepthProperty = new Property<int>();
	private readonly Property<int> _privateBackgroundWidthProperty = new Property<int>();
	private readonly Property<Vector3> _privateArrowPositionProperty = new Property<Vector3>();

	/// <summary>The width of a character of the hint's text.</summary>
	private const int CharWidth = 10;

	public HintContent(int depth, HintTarget model)
		: base("HintContent")
	{
		Depth = depth;
		Text = model.Text;
		// The width grows with the text up to 40 characters, plus the added width. For example, 25
		// characters give 250, and 60 characters are capped at 400. model.Text is read for its
		// Length, so it must not be null.
		BackgroundWidth = Math.Min(model.Text.Length, 40) * CharWidth + GetBackgroundAdditionalWidth();
		// Only y is shifted; x and z come straight from the target.
		ArrowPosition = new Vector3(model.Position.x, model.Position.y + GetArrowYOffset(), model.Position.z);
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

	public Property<int> DepthProperty
	{
		get { return _privateDepthProperty; }
	}

	public int Depth
	{
		get { return DepthProperty.GetValue(); }
		set { DepthProperty.SetValue(value); }
	}

	public Property<int> BackgroundWidthProperty
	{
		get { return _privateBackgroundWidthProperty; }
	}

	public int BackgroundWidth
	{
		get { return BackgroundWidthProperty.GetValue(); }
		set { BackgroundWidthProperty.SetValue(value); }
	}

	public Property<Vector3> ArrowPositionProperty
	{
		get { return _privateArrowPositionProperty; }
	}

	public Vector3 ArrowPosition
	{
		get { return ArrowPositionProperty.GetValue(); }
		set { ArrowPositionProperty.SetValue(value); }
	}

	public void Close()
	{
		PanelManager.Back();
	}

	protected virtual int GetArrowYOffset()
	{
		return 0;
	}

	protected virtual int GetBackgroundAdditionalWidth()
	{
		return 0;
	}
}
