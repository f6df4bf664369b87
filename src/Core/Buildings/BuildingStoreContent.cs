/*
 * Lists the buildings that can be placed. Every dictionary building with a level 1 gets a
 * BuildingsStoreItem, taken from the pool when possible. Each item is filled with the building and
 * this control's data, then added to a scroll. CommonBuildingContentHelper adds spacing before and
 * after the scroll.
 */
using DictionaryInfo;

/// <summary>The buildings that can be built on the empty placement (data "placementId"), from the store's pool.</summary>
public class BuildingStoreContent : DynamicControl
{
	public BuildingStoreContent()
		: base("BuildingStoreContent")
	{
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		AddTopBorder();
		CommonBuildingContentHelper helper = IoCSetup.Resolve<CommonBuildingContentHelper>();
		helper.BeforeScrollSpacing(this);
		DynamicControl scroll = AddChild<Scroll>();
		foreach (Building building in CoreBase.Game.Dictionary.Buildings.Values)
		{
			// A building without a level 1 is left out of the list.
			if (building.Levels.ContainsKey(1))
			{
				// A pooled control is reused when one is available. The pool returns null when it
				// has none, and a new item is created instead.
				BuildingsStoreItem item = PoolManager.Instance.GetControl<BuildingsStoreItem>() ?? new BuildingsStoreItem();
				item.Fill(building, Data);
				scroll.AddChild(item);
				// Visibility is set explicitly after the item is added, so a reused item shows
				// whatever state it had before.
				item.Visible = true;
			}
		}
		helper.AfterScrollSpacing(this);
	}

	protected virtual void AddTopBorder()
	{
	}
}
