/*
 * Shows one forge recipe and rebuilds its contents each time the craft manager reports that
 * materials changed. Fill adds a line per characteristic, then a line per class boost. Last it
 * adds an InformationBlock, fed by an automatic selection of materials and by the material rows
 * this item builds. The hint control comes from the list and is shared by every item's rows.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.NGUIScripts.Dynamic.Controls.Common.Hint.Craft;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;

/// <summary>
/// An armor the forge makes: its name, time, characteristics and what its classes add, and what
/// crafting it takes, kept up to date as the materials change; opening it leads to the craft.
/// </summary>
public class CraftArmorItem : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateNeedTimeProperty = new Property<string>();

	protected readonly Armor _armor;
	protected readonly int _materialsCount;

	private readonly CraftHintControl _hint;
	private readonly Dictionary<int, CraftArmorItemMaterial> _materials = new Dictionary<int, CraftArmorItemMaterial>();

	public CraftArmorItem(Armor armor, CraftHintControl hint)
		: base("CraftArmorItem")
	{
		_armor = armor;
		_hint = hint;
		// Only as many materials as the forge has slots are used: a recipe of 6 materials with a
		// SlotCount of 4 gives 4 rows.
		_materialsCount = Math.Min(armor.Materials.Count, CraftActions.SlotCount);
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

	public Property<string> NeedTimeProperty
	{
		get { return _privateNeedTimeProperty; }
	}

	public string NeedTime
	{
		get { return NeedTimeProperty.GetValue(); }
		set { NeedTimeProperty.SetValue(value); }
	}

	/// <summary>Opens the craft of the armor.</summary>
	public void Open()
	{
		CraftArmorPanel.Open(_armor);
	}

	public override void Clean()
	{
		CoreBase.Game.CraftManager.MaterialsChanged -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Name = Language.Items.Name[_armor.Id];
		NeedTime = Helper.SecondsToString(_armor.Time);
		// Subscribes after Name and NeedTime are set; those two stay fixed. Clean removes the same
		// handler.
		CoreBase.Game.CraftManager.MaterialsChanged += Refresh;
		Fill();
	}

	private void Refresh()
	{
		// Everything the item holds is dropped and built again, so old rows don't stack up.
		CleanChilds();
		Fill();
	}

	private void Fill()
	{
		foreach (KeyValuePair<HeroSkillsType, float> bonus in _armor.Bonuses)
		{
			AddChild(new TextMessageBlock(CraftActions.Bonus(bonus.Key, bonus.Value)));
		}
		foreach (KeyValuePair<MaterialClassType, float> boost in _armor.MaterialBoosts)
		{
			// Each boost reads the bonuses label, the class name and "+N%", e.g. a boost of 5
			// gives "+5%".
			AddChild(new TextMessageBlock(Language.Forge_Dialog.Bonuses + " " + CraftActions.ClassName(boost.Key) + " +" + Helper.FormatNumberWithSeparator(boost.Value) + "%"));
		}
		_materials.Clear();
		for (int i = 0; i < _materialsCount; i++)
		{
			// Rows are keyed by material id, so a recipe listing the same material twice keeps
			// only the later row.
			_materials[_armor.Materials[i].MaterialId] = new CraftArmorItemMaterial(_armor.Materials[i], _hint);
		}
		// The selection is recomputed on each fill, so it reflects the materials held now.
		Dictionary<MaterialSlot, CraftSelectedMaterial> selected = CraftActions.AutoSelect(_armor);
		AddChild(IoCSetup.Resolve<InformationBlock>(_armor, CraftActions.AllSelected(_armor, selected), CraftActions.EnabledMaterials(selected), _materials, _materialsCount, _hint));
	}
}
