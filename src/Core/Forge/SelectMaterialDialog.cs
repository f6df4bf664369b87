using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;
using UnityEngine;

/// <summary>
/// The choice of the material of a slot of an armor's recipe (data "armor"): a tile for each class the
/// user holds of it; choosing a class held in the count needed puts it in the slot and closes.
/// </summary>
public class SelectMaterialDialog : DialogControl
{
	private readonly Property<Vector3> _privatePositionProperty = new Property<Vector3>();

	private readonly MaterialSlot _slot;
	private readonly Dictionary<MaterialSlot, CraftSelectedMaterial> _selected;

	public SelectMaterialDialog(MaterialSlot slot, Dictionary<MaterialSlot, CraftSelectedMaterial> selected)
		: base("SelectMaterialDialog")
	{
		_slot = slot;
		_selected = selected;
	}

	public Property<Vector3> PositionProperty
	{
		get { return _privatePositionProperty; }
	}

	public Vector3 Position
	{
		get { return PositionProperty.GetValue(); }
		set { PositionProperty.SetValue(value); }
	}

	private ArmorMaterial Need
	{
		get { return Data.Get<Armor>("armor").Materials[(int)_slot]; }
	}

	/// <summary>Puts the material in the class in the slot when the user holds its count, closes, and has the craft shown anew.</summary>
	internal void Choose(int materialId, MaterialClassType classType)
	{
		ArmorMaterial need = Need;
		if (materialId != need.MaterialId || CoreBase.Game.CraftManager.Count(materialId, classType) < need.Count)
		{
			HeroActions.Refuse(Language.Forge_Dialog.NotEnoughMaterials);
			return;
		}
		_selected[_slot] = new CraftSelectedMaterial { MaterialId = materialId, ClassType = classType, Count = need.Count };
		PanelManager.Instance.Close(this);
		CraftArmorPanel panel = PanelManager.Instance.GetPanel<CraftArmorPanel>();
		if (panel != null)
		{
			panel.Refresh();
		}
	}

	protected override void CreateControls()
	{
		Caption = Language.Forge_Dialog.ChoiceOfMaterialType;
		SetPosition();
		ArmorMaterial need = Need;
		DictionaryInfo.Material material = CoreBase.Game.Dictionary.Materials[need.MaterialId];
		bool any = false;
		foreach (MaterialClassType classType in CraftActions.Classes)
		{
			int held = CoreBase.Game.CraftManager.Count(need.MaterialId, classType);
			if (held > 0)
			{
				MaterialTile tile = IoCSetup.Resolve<MaterialTile>(classType, need.MaterialId, material.Name, held);
				tile.Enabled = held >= need.Count;
				AddChild(tile);
				any = true;
			}
		}
		if (!any)
		{
			AddChild(new TextMessageBlock(Language.Forge_Dialog.NoMaterials));
		}
	}

	protected virtual void SetPosition()
	{
		Position = Vector3.zero;
	}
}
