using System.Collections.Generic;
using DictionaryInfo;

/// <summary>
/// The craft of an armor (data "armor"): the materials chosen for its slots, the chances of each class,
/// crafting and improving, and the craft running over them; kept up to date as crafts, materials and
/// armors change.
/// </summary>
public class CraftArmorPanel : DialogControl
{
	private Armor _armor;

	public CraftArmorPanel()
		: base("CraftArmorPanel")
	{
	}

	/// <summary>The materials chosen for the recipe's slots; at first the plainest held.</summary>
	public Dictionary<MaterialSlot, CraftSelectedMaterial> Selected { get; private set; }

	/// <summary>Opens the craft of the armor.</summary>
	public static void Open(Armor armor)
	{
		PanelData data = new PanelData { CityId = CoreBase.Game.User.CurrentCity.Id };
		data.Set("armor", armor);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<CraftArmorPanel>(), data);
	}

	public override void Clean()
	{
		CoreBase.Game.CraftManager.CraftChanged -= Refresh;
		CoreBase.Game.CraftManager.MaterialsChanged -= Refresh;
		CoreBase.Game.HeroChanged -= Refresh;
		base.Clean();
	}

	/// <summary>Builds the panel anew from the choice and the model; what is no longer held leaves the choice.</summary>
	internal void Refresh()
	{
		CraftActions.KeepHeld(_armor, Selected);
		CleanChilds();
		Fill();
	}

	protected override void CreateControls()
	{
		_armor = Data.Get<Armor>("armor");
		Caption = Language.Items.Name[_armor.Id];
		Selected = CraftActions.AutoSelect(_armor);
		CoreBase.Game.CraftManager.CraftChanged += Refresh;
		CoreBase.Game.CraftManager.MaterialsChanged += Refresh;
		CoreBase.Game.HeroChanged += Refresh;
		Fill();
	}

	protected virtual void AddTopBorderControl()
	{
	}

	private void Fill()
	{
		AddTopBorderControl();
		AddChild(IoCSetup.Resolve<CraftArmorSelectMaterialBlock>(_armor));
		AddChild(IoCSetup.Resolve<CraftPercentageBlock>(_armor, CraftActions.EnabledMaterials(Selected), CraftActions.AllSelected(_armor, Selected)));
		AddChild(IoCSetup.Resolve<CraftArmorBottomBlock>(_armor));
		if (CoreBase.Game.User.CraftQueue.Count > 0)
		{
			AddChild(IoCSetup.Resolve<CraftProgressLayer>(CoreBase.Game.User.CraftQueue[0], PreferableSize));
		}
	}
}
