/*
 * One stone place in the combination block, set at a fixed local position. Show displays a stone's
 * name, icon and class frame, or clears all three. The textures are loaded from resources by path
 * into bound properties.
 */
using Braredex.Vikings.Server.API.Dictionary;
using EZData;
using UnityEngine;

/// <summary>A place of the combination block for a stone: the stone put there and its class's frame, or nothing.</summary>
public class JewelryCombinationTile : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<Texture2D> _privateTextureProperty = new Property<Texture2D>();
	private readonly Property<Texture2D> _privateClassTextureProperty = new Property<Texture2D>();

	/// <summary>
	/// Kept from construction and applied to Instance.transform.localPosition when the controls are
	/// created.
	/// </summary>
	private readonly Vector3 _position;

	public JewelryCombinationTile(Vector3 position)
		: base("JewelryCombinationTile")
	{
		_position = position;
	}

	public Property<string> NameProperty
	{
		get { return _privateNameProperty; }
	}

	public string Name
	{
		get { return NameProperty.GetValue(); }
		set { NameProperty.SetValue(value); }
	}

	public Property<Texture2D> TextureProperty
	{
		get { return _privateTextureProperty; }
	}

	public Texture2D Texture
	{
		get { return TextureProperty.GetValue(); }
		set { TextureProperty.SetValue(value); }
	}

	public Property<Texture2D> ClassTextureProperty
	{
		get { return _privateClassTextureProperty; }
	}

	public Texture2D ClassTexture
	{
		get { return ClassTextureProperty.GetValue(); }
		set { ClassTextureProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Instance.transform.localPosition = _position;
	}

	/// <summary>Shows the stone in the class; the undefined class empties the place.</summary>
	public void Show(int jewelId, MaterialClassType classType)
	{
		// Undefined marks an empty place: the name becomes empty, both textures get a null path,
		// and the jewel Id is not looked up.
		bool empty = classType == MaterialClassType.Undefined;
		Name = empty ? "" : JewelryActions.Describe(jewelId, classType);
		SetImageFromResource(TextureProperty, empty ? null : CoreBase.Game.Dictionary.Jewels[jewelId].Icon, false, false);
		// The frame path ends with the class's integer value; for example, value 3 gives
		// materialClassBackground/material_background3.
		SetImageFromResource(ClassTextureProperty, empty ? null : "materialClassBackground/material_background" + (int)classType, false, false);
	}
}
