using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The forge: the craft running, the materials the user holds, the kinds of armor it makes (one open at
/// a time, closed when a craft ends) and the storehouse of materials by kind and of armors, kept up to date.
/// </summary>
public class CraftContent : DialogControl
{
	protected CraftItemsCategory _activeCategory;

	private DynamicControl _progress;
	private DynamicControl _materials;
	private DynamicControl _storage;
	private bool _crafting;

	public CraftContent(string prefabName = "CraftContent")
		: base(prefabName)
	{
	}

	/// <summary>Makes the category the open one; the one open before closes.</summary>
	internal void Activate(CraftItemsCategory category)
	{
		if (_activeCategory != null && _activeCategory != category)
		{
			_activeCategory.RemoveSubCategories();
		}
		_activeCategory = category;
	}

	public override void Clean()
	{
		CoreBase.Game.CraftManager.CraftChanged -= CraftChanged;
		CoreBase.Game.CraftManager.MaterialsChanged -= Refresh;
		CoreBase.Game.HeroChanged -= Refresh;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Caption = Language.Forge_Dialog.Win_Name;
		_crafting = CoreBase.Game.User.CraftQueue.Count > 0;
		CoreBase.Game.CraftManager.CraftChanged += CraftChanged;
		CoreBase.Game.CraftManager.MaterialsChanged += Refresh;
		CoreBase.Game.HeroChanged += Refresh;
		AddTopControl();
		_progress = AddChild(Holder());
		_materials = AddChild(Holder());
		AddTopCategoryControl();
		AddScrollTopSpacing();
		Scroll scroll = AddChild<Scroll>();
		foreach (ProtectionType type in CraftActions.ProtectionTypes())
		{
			scroll.AddChild(IoCSetup.Resolve<CraftItemsCategory>(type, HeroActions.SlotName((int)type)));
		}
		AddScrollBottomSpacing();
		_storage = AddChild(Holder());
		Refresh();
	}

	protected virtual void AddTopControl()
	{
	}

	protected virtual void AddTopCategoryControl()
	{
	}

	protected virtual void AddScrollTopSpacing()
	{
	}

	protected virtual void AddScrollBottomSpacing()
	{
	}

	/// <summary>Closes the open category, whose armors' materials the craft ended changed.</summary>
	protected virtual void HideCategoryWhenEndProgress()
	{
		if (_activeCategory != null)
		{
			_activeCategory.RemoveSubCategories();
		}
	}

	private static DynamicControl Holder()
	{
		return new DynamicControl { RequireContextBinding = false };
	}

	private void CraftChanged()
	{
		bool crafting = CoreBase.Game.User.CraftQueue.Count > 0;
		if (_crafting && !crafting)
		{
			HideCategoryWhenEndProgress();
		}
		_crafting = crafting;
		Refresh();
	}

	/// <summary>Builds the craft running, the materials and the storehouse anew from the model.</summary>
	private void Refresh()
	{
		_progress.CleanChilds();
		if (CoreBase.Game.User.CraftQueue.Count > 0)
		{
			_progress.AddChild(IoCSetup.Resolve<CraftProgressLayer>(CoreBase.Game.User.CraftQueue[0], PreferableSize));
		}
		_materials.CleanChilds();
		_materials.AddChild(IoCSetup.Resolve<MaterialsBlock>());
		_storage.CleanChilds();
		foreach (ProtectionType type in CraftActions.ProtectionTypes())
		{
			_storage.AddChild(IoCSetup.Resolve<StorehouseMaterialsBlock>(type));
		}
		_storage.AddChild(IoCSetup.Resolve<StorehouseArmorsBlockContent>());
	}
}
