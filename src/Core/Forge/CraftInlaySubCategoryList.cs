using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>The armors of a kind the forge makes, a block for each category: the players' own, then the invaders'.</summary>
public class CraftInlaySubCategoryList : DynamicControl
{
	private readonly ProtectionType _categoryType;

	public CraftInlaySubCategoryList(ProtectionType categoryType)
		: base("CraftInlaySubCategoryList")
	{
		_categoryType = categoryType;
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		AddUpSpacing();
		List<ArmorCategory> list = CraftActions.Categories(_categoryType);
		for (int i = 0; i < list.Count; i++)
		{
			AddChild(IoCSetup.Resolve<CraftItemsBlock>(_categoryType, list[i]));
			AddBetweenItemsSpacing(i, list);
		}
	}

	protected virtual void AddBetweenItemsSpacing(int i, List<ArmorCategory> list)
	{
	}

	protected virtual void AddUpSpacing()
	{
	}
}
