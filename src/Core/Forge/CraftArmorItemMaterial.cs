using Assets.Scripts.NGUIScripts.Dynamic.Controls.Common.Hint.Craft;
using DictionaryInfo;
using EZData;

/// <summary>A material an armor's recipe needs: its name, how many the user holds of the count needed, and a hint of where to get more.</summary>
public class CraftArmorItemMaterial : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();
	private readonly Property<string> _privateCountProperty = new Property<string>();

	private readonly ArmorMaterial _need;
	private readonly CraftHintControl _hint;

	public CraftArmorItemMaterial(ArmorMaterial need, CraftHintControl hint)
		: base("CraftArmorItemMaterial")
	{
		_need = need;
		_hint = hint;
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

	public Property<string> CountProperty
	{
		get { return _privateCountProperty; }
	}

	public string Count
	{
		get { return CountProperty.GetValue(); }
		set { CountProperty.SetValue(value); }
	}

	/// <summary>Shows where more of the material comes from.</summary>
	public void Hint()
	{
		if (_hint != null)
		{
			_hint.Show(Name + ": " + Language.Forge_Dialog.YouCanGetMoreMaterialsFollowingWays + " " + Language.Forge_Dialog.ByCompletingTasksAndReceivingRewards + ", " + Language.Forge_Dialog.ByCapturingResourceLocationsOnGlobalMap + ", " + Language.Forge_Dialog.ByPurchasingChestsInItemStore);
		}
	}

	protected override void CreateControls()
	{
		Name = CoreBase.Game.Dictionary.Materials[_need.MaterialId].Name;
		Count = CraftActions.Held(_need.MaterialId) + "/" + _need.Count;
	}
}
