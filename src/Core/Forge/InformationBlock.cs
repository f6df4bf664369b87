/*
 * Sums up a recipe for the craft list: the level text, the price, the likeliest class with its
 * chance, and how many needed slots the user can fill. Its inputs come ready-made from
 * CraftArmorItem: whether all materials are selected, the enabled materials by class, and the
 * material rows keyed by material id. It adds those rows as its own children. The level text and
 * the silver markup are hooks a subclass may replace.
 */
using System.Collections.Generic;
using Assets.Scripts.NGUIScripts.Dynamic.Controls.Common.Hint.Craft;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;

/// <summary>
/// What crafting an armor takes: the hero's level it needs, its price against the city's resources,
/// the chance of its likeliest class, and the item's rows of its materials (by material id).
/// </summary>
public class InformationBlock : DynamicControl
{
	private readonly Property<string> _privateLevelTextProperty = new Property<string>();
	private readonly Property<string> _privatePriceProperty = new Property<string>();
	private readonly Property<string> _privateChanceProperty = new Property<string>();
	private readonly Property<string> _privateMaterialsProperty = new Property<string>();

	protected readonly Armor _armor;

	private readonly bool _allMaterialsEnabled;
	private readonly Dictionary<MaterialClassType, int> _enabledMaterials;
	/// <summary>
	/// The rows are the instances the calling item built, and they are added here as they are.
	/// </summary>
	private readonly Dictionary<int, CraftArmorItemMaterial> _craftArmorItem;
	private readonly int _materialsCount;

	public InformationBlock(Armor armor, bool allMaterialsEnabled, Dictionary<MaterialClassType, int> enabledMaterials, Dictionary<int, CraftArmorItemMaterial> craftArmorItem, int materialsCount, CraftHintControl hint)
		: base("InformationBlock")
	{
		_armor = armor;
		_allMaterialsEnabled = allMaterialsEnabled;
		_enabledMaterials = enabledMaterials;
		_craftArmorItem = craftArmorItem;
		_materialsCount = materialsCount;
	}

	public Property<string> LevelTextProperty
	{
		get { return _privateLevelTextProperty; }
	}

	public string LevelText
	{
		get { return LevelTextProperty.GetValue(); }
		set { LevelTextProperty.SetValue(value); }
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

	public Property<string> ChanceProperty
	{
		get { return _privateChanceProperty; }
	}

	public string Chance
	{
		get { return ChanceProperty.GetValue(); }
		set { ChanceProperty.SetValue(value); }
	}

	public Property<string> MaterialsProperty
	{
		get { return _privateMaterialsProperty; }
	}

	/// <summary>How many of the recipe's materials the user holds in their count.</summary>
	public string Materials
	{
		get { return MaterialsProperty.GetValue(); }
		set { MaterialsProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		AddChildOffset();
		SetLevelText();
		Price = CraftActions.Price(_armor, GetNotEnoughSilverColor());
		KeyValuePair<MaterialClassType, int>? best = CraftActions.BestChance(_enabledMaterials);
		// Shown only when all materials are selected and a best class exists. A best of (class,
		// 40) reads as the class name and "40%"; otherwise the not-available text is shown.
		Chance = _allMaterialsEnabled && best != null ? CraftActions.ClassName(best.Value.Key) + " " + best.Value.Value + "%" : Language.Forge_Dialog.NotAvailable;
		int held = 0;
		// Counts the available slots among the first _materialsCount, casting each index to
		// MaterialSlot. With 4 slots of which 3 are available, Materials reads the has-text and
		// "3/4".
		for (int i = 0; i < _materialsCount; i++)
		{
			held += CraftActions.IsSlotAvailable(_armor, (MaterialSlot)i) ? 1 : 0;
		}
		Materials = Language.Forge_Dialog.PlayerHas + " " + held + "/" + _materialsCount;
		// Rows come in the dictionary's enumeration order, one per distinct material id.
		foreach (CraftArmorItemMaterial row in _craftArmorItem.Values)
		{
			AddChild(row);
		}
	}

	protected virtual void AddChildOffset()
	{
	}

	protected virtual void SetLevelText()
	{
		// Uses the level on the recipe itself; a subclass may word it differently.
		LevelText = Language.Forge_Dialog.HeroLevel + " " + _armor.MinHeroLevel;
	}

	protected virtual string GetNotEnoughSilverColor()
	{
		return "[ff0000]";
	}
}
