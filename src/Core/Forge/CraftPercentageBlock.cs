/*
 * Shows, under a fixed caption, one line per class with its chance from CraftActions.Chances over
 * the enabled materials. When not all materials are enabled, it shows a single not-available line
 * instead. The offset and bottom-line hooks are empty here.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;

/// <summary>The chance of each class a craft may give, from the classes of the materials chosen; not available while a material is missing.</summary>
public class CraftPercentageBlock : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	private readonly Dictionary<MaterialClassType, int> _enabledMaterials;
	private readonly bool _allMaterialEnabled;

	public CraftPercentageBlock(Armor armor, Dictionary<MaterialClassType, int> enabledMaterials, bool allMaterialEnabled)
		: base("CraftPercentageBlock")
	{
		_enabledMaterials = enabledMaterials;
		_allMaterialEnabled = allMaterialEnabled;
	}

	public Property<string> CaptionProperty
	{
		get { return _privateCaptionProperty; }
	}

	public string Caption
	{
		get { return CaptionProperty.GetValue(); }
		set { CaptionProperty.SetValue(value); }
	}

	protected override void CreateControls()
	{
		Caption = Language.Forge_Dialog.ChancesOfGettingItemOfCertainType;
		AddChildOffset();
		// The flag alone decides: when it is false, the chances are never computed, whatever the
		// dictionary holds.
		if (!_allMaterialEnabled)
		{
			AddChild(new TextMessageBlock(Language.Forge_Dialog.NotAvailable));
		}
		else
		{
			// Each line reads the class name, a space and the whole percent, e.g. a chance of 25
			// ends in "25%".
			foreach (KeyValuePair<MaterialClassType, int> chance in CraftActions.Chances(_enabledMaterials))
			{
				AddChild(new TextMessageBlock(CraftActions.ClassName(chance.Key) + " " + chance.Value + "%"));
			}
		}
		AddBottomLine();
	}

	protected virtual void AddBottomLine()
	{
	}

	protected virtual void AddChildOffset()
	{
	}
}
