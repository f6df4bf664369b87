/*
 * Shows a unit's picture full screen from the skin passed in. The constructor hands the skin and
 * ImageProperty to SetImage. CreateControls only adds the top border, and that does nothing in
 * this class.
 */
using EZData;
using UnityEngine;

/// <summary>A unit's picture over the whole screen.</summary>
public class UnitFullScreenBlock : DialogControl
{
	private readonly Property<Texture2D> _privateImageProperty = new Property<Texture2D>();

	public UnitFullScreenBlock(string skin)
		: base("UnitFullScreenBlock")
	{
		SetImage(ImageProperty, skin);
	}

	public Property<Texture2D> ImageProperty
	{
		get { return _privateImageProperty; }
	}

	public Texture2D Image
	{
		get { return ImageProperty.GetValue(); }
		set { ImageProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		AddTopBorder();
	}

	protected virtual void AddTopBorder()
	{
	}
}
