/*
 * Draws the four material slots of a recipe from a selection, which maps each slot to its chosen
 * material, and the result that selection would give. CreateControls takes the selection from the
 * enclosing CraftArmorPanel, or makes an automatic one when there is none. It then describes each
 * slot, tells the subclass hooks which slots and whether the result are available, and sets the
 * result class, its chance and the price. A slot's button passes this block's selection to the
 * SelectMaterialDialog it opens.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;

/// <summary>
/// The slots of an armor's recipe: the material each holds in its class against the count needed, the
/// class the armor likeliest gets and its chance, and the price; choosing a slot's material opens its dialog.
/// </summary>
public class CraftArmorSelectMaterialBlock : DynamicControl
{
	private readonly Property<string> _privateSlot1Property = new Property<string>();
	private readonly Property<string> _privateSlot2Property = new Property<string>();
	private readonly Property<string> _privateSlot3Property = new Property<string>();
	private readonly Property<string> _privateSlot4Property = new Property<string>();
	private readonly Property<string> _privateResultProperty = new Property<string>();
	private readonly Property<string> _privatePercentProperty = new Property<string>();
	private readonly Property<string> _privatePriceProperty = new Property<string>();

	private readonly Armor _armor;
	/// <summary>
	/// Set only in CreateControls. Describe and Select both read it, so neither may run before the
	/// controls are created.
	/// </summary>
	private Dictionary<MaterialSlot, CraftSelectedMaterial> _selected;

	public CraftArmorSelectMaterialBlock(Armor armor)
		: base("CraftArmorSelectMaterialBlock")
	{
		_armor = armor;
	}

	public Property<string> Slot1Property
	{
		get { return _privateSlot1Property; }
	}

	public string Slot1
	{
		get { return Slot1Property.GetValue(); }
		set { Slot1Property.SetValue(value); }
	}

	public Property<string> Slot2Property
	{
		get { return _privateSlot2Property; }
	}

	public string Slot2
	{
		get { return Slot2Property.GetValue(); }
		set { Slot2Property.SetValue(value); }
	}

	public Property<string> Slot3Property
	{
		get { return _privateSlot3Property; }
	}

	public string Slot3
	{
		get { return Slot3Property.GetValue(); }
		set { Slot3Property.SetValue(value); }
	}

	public Property<string> Slot4Property
	{
		get { return _privateSlot4Property; }
	}

	public string Slot4
	{
		get { return Slot4Property.GetValue(); }
		set { Slot4Property.SetValue(value); }
	}

	public Property<string> ResultProperty
	{
		get { return _privateResultProperty; }
	}

	public string Result
	{
		get { return ResultProperty.GetValue(); }
		set { ResultProperty.SetValue(value); }
	}

	public Property<string> PercentProperty
	{
		get { return _privatePercentProperty; }
	}

	public string Percent
	{
		get { return PercentProperty.GetValue(); }
		set { PercentProperty.SetValue(value); }
	}

	public Property<string> PriceProperty
	{
		get { return _privatePriceProperty; }
	}

	public string Price
	{
		get { return PriceProperty.GetValue(); }
		set { PriceProperty.SetValue(value); }
	}

	public void SelectSlot1()
	{
		Select(MaterialSlot.Slot1);
	}

	public void SelectSlot2()
	{
		Select(MaterialSlot.Slot2);
	}

	public void SelectSlot3()
	{
		Select(MaterialSlot.Slot3);
	}

	public void SelectSlot4()
	{
		Select(MaterialSlot.Slot4);
	}

	protected override void CreateControls()
	{
		CraftArmorPanel panel = FindParent<CraftArmorPanel>();
		// Taking the panel's selection shows what was chosen there; outside a panel, the block
		// shows what AutoSelect picks.
		_selected = panel != null ? panel.Selected : CraftActions.AutoSelect(_armor);
		Slot1 = Describe(MaterialSlot.Slot1);
		Slot2 = Describe(MaterialSlot.Slot2);
		Slot3 = Describe(MaterialSlot.Slot3);
		Slot4 = Describe(MaterialSlot.Slot4);
		SetSlot1AvailableStatus(CraftActions.IsSlotAvailable(_armor, MaterialSlot.Slot1));
		SetSlot2AvailableStatus(CraftActions.IsSlotAvailable(_armor, MaterialSlot.Slot2));
		SetSlot3AvailableStatus(CraftActions.IsSlotAvailable(_armor, MaterialSlot.Slot3));
		SetSlot4AvailableStatus(CraftActions.IsSlotAvailable(_armor, MaterialSlot.Slot4));
		// The result counts as available only when every needed slot has a material.
		bool all = CraftActions.AllSelected(_armor, _selected);
		SetResultSlotAvailableStatus(all);
		KeyValuePair<MaterialClassType, int>? best = CraftActions.BestChance(CraftActions.EnabledMaterials(_selected));
		// The class and the chance fall back together: if a material is missing or BestChance
		// gives null, Result shows the not-available text and the percent is 0. With all chosen
		// and a best of (class, 60), Result is the class name and Percent is "60%".
		Result = all && best != null ? CraftActions.ClassName(best.Value.Key) : Language.Forge_Dialog.NotAvailable;
		ShowPercentageValue(all && best != null ? best.Value.Value : 0);
		// The markup from GetNotEnoughSilverColor is handed to CraftActions.Price, which builds
		// the price text with it.
		Price = CraftActions.Price(_armor, GetNotEnoughSilverColor());
	}

	protected virtual void SetSlot1AvailableStatus(bool available)
	{
	}

	protected virtual void SetSlot2AvailableStatus(bool available)
	{
	}

	protected virtual void SetSlot3AvailableStatus(bool available)
	{
	}

	protected virtual void SetSlot4AvailableStatus(bool available)
	{
	}

	protected virtual void SetResultSlotAvailableStatus(bool available)
	{
	}

	/// <summary>
	/// A plain number followed by a percent sign; subclasses may show it another way.
	/// </summary>
	protected virtual void ShowPercentageValue(int percent)
	{
		Percent = percent + "%";
	}

	/// <summary>
	/// Overridable, so a subclass can hand Price different markup.
	/// </summary>
	protected virtual string GetNotEnoughSilverColor()
	{
		return "[ff0000]";
	}

	/// <summary>The slot's material, its class chosen and how many the user holds of the count needed; empty beyond the recipe.</summary>
	private string Describe(MaterialSlot slot)
	{
		// The slot's value doubles as an index into the recipe. With 2 materials, any slot whose
		// value is 2 or more shows empty.
		if ((int)slot >= _armor.Materials.Count)
		{
			return "";
		}
		ArmorMaterial need = _armor.Materials[(int)slot];
		string name = CoreBase.Game.Dictionary.Materials[need.MaterialId].Name;
		CraftSelectedMaterial chosen;
		if (!_selected.TryGetValue(slot, out chosen))
		{
			// With nothing chosen for the slot, it shows the name and what the user holds of that
			// material over the need. For example, 3 held of 5 needed reads "name 3/5".
			return name + " " + CraftActions.Held(need.MaterialId) + "/" + need.Count;
		}
		// With a material chosen, the name is wrapped between the class's markup and "[-]". The
		// class name follows, then the count held of that class only, over the need.
		return CraftActions.ClassColor(chosen.ClassType) + name + "[-] " + CraftActions.ClassName(chosen.ClassType) + " " + CoreBase.Game.CraftManager.Count(need.MaterialId, chosen.ClassType) + "/" + need.Count;
	}

	/// <summary>Opens the choice of the slot's material, refused when the user holds too few of it.</summary>
	private void Select(MaterialSlot slot)
	{
		// Availability is checked again at click time. If the slot is unavailable, the
		// not-enough-materials refusal is shown and no dialog opens.
		if (!CraftActions.IsSlotAvailable(_armor, slot))
		{
			HeroActions.Refuse(Language.Forge_Dialog.NotEnoughMaterials);
			return;
		}
		// The dialog opens for the current city and receives the armor under the key "armor", plus
		// the slot and this block's selection.
		PanelData data = new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
		data.Set("armor", _armor);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<SelectMaterialDialog>(slot, _selected), data);
	}
}
