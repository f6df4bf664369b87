using Assets.Scripts.NGUIScripts.Dynamic.Controls.Common.Hint.Craft;
using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;
using EZData;

/// <summary>
/// The improvement of the user's armor of the kind (the one worn, or else the first stored): its class,
/// the materials of the next class its recipe takes against those held, and the class it reaches.
/// </summary>
public class CraftArmorImproveBlock : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();
	private readonly Property<string> _privateClassNameProperty = new Property<string>();

	private readonly Armor _armor;

	public CraftArmorImproveBlock(Armor armor)
		: base("CraftArmorImproveBlock")
	{
		_armor = armor;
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

	public Property<string> ClassNameProperty
	{
		get { return _privateClassNameProperty; }
	}

	/// <summary>The class of the user's armor.</summary>
	public string ClassName
	{
		get { return ClassNameProperty.GetValue(); }
		set { ClassNameProperty.SetValue(value); }
	}

	public void Improve()
	{
		ArmorData owned = CraftActions.Owned(_armor);
		if (owned == null)
		{
			HeroActions.Refuse(Language.Forge_Dialog.NoEquipment);
		}
		else
		{
			CraftActions.Improve(owned);
		}
	}

	/// <summary>Opens the details of the user's armor.</summary>
	public void Details()
	{
		ArmorData owned = CraftActions.Owned(_armor);
		if (owned == null)
		{
			HeroActions.Refuse(Language.Forge_Dialog.NoEquipment);
		}
		else
		{
			PanelData data = new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id, ArmorData = owned };
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<ArmorDetailsContent>(), data);
		}
	}

	/// <summary>Shows where the materials come from.</summary>
	public void Hint()
	{
		new CraftHintControl(GetHintParent().Instance, 15).Show(Language.Forge_Dialog.YouCanGetMoreMaterialsFollowingWays + " " + Language.Forge_Dialog.ByCompletingTasksAndReceivingRewards + ", " + Language.Forge_Dialog.ByCapturingResourceLocationsOnGlobalMap + ", " + Language.Forge_Dialog.ByPurchasingChestsInItemStore);
	}

	protected override void CreateControls()
	{
		Caption = Language.Forge_Dialog.CombineMaterialsToImproveTheirQuality;
		ArmorData owned = CraftActions.Owned(_armor);
		if (owned == null)
		{
			AddChild(new TextMessageBlock(Language.Forge_Dialog.NoEquipment));
			return;
		}
		ClassName = CraftActions.ClassName(owned.ClassType);
		MaterialClassType? next = CraftActions.Next(owned.ClassType);
		if (next == null)
		{
			AddChild(new TextMessageBlock(Language.Forge_Dialog.MaterialMaxLevel));
			return;
		}
		foreach (ArmorMaterial need in _armor.Materials)
		{
			AddChild(new TextMessageBlock(CoreBase.Game.Dictionary.Materials[need.MaterialId].Name + " " + CraftActions.ClassName(next.Value) + " " + CoreBase.Game.CraftManager.Count(need.MaterialId, next.Value) + "/" + need.Count));
		}
		PanelData data = new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
		data.Set("materialClass", next.Value);
		AddChild(IoCSetup.Resolve<LevelErrorBlock>(data));
	}

	/// <summary>The control the hints stand over.</summary>
	protected virtual DynamicControl GetHintParent()
	{
		return this;
	}
}
