/*
 * Shows a fixed materials line for a monster den; Hint puts that line into a hint control given by
 * the dialog.
 */
using EZData;
using UnityEngine;

/// <summary>The materials a monster den yields; a tap on it shows their hint.</summary>
public class WorldMonsterDenLocationMaterialsBlock : WorldLocationBlock
{
	/// <summary>
	/// Supplied by the dialog and shared with it; this block only pushes data into it.
	/// </summary>
	private readonly HintControl _hint;

	private readonly Property<string> _privateTextProperty = new Property<string>();

	public WorldMonsterDenLocationMaterialsBlock(HintControl hint)
		: base("World/MonsterDenLocationMaterialsBlock")
	{
		_hint = hint;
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

	public void Hint()
	{
		PanelData data = new PanelData();
		data.Set("text", Text);
		// The hint is placed with zero offset.
		data.Set("offset", Vector3.zero);
		_hint.SetData(data);
	}

	protected override void CreateControls()
	{
		base.CreateControls();
		Text = Language.Locations_Dialog.ResourceProductionInProgress;
	}
}
