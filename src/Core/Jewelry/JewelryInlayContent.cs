/*
 * The inlay tab: optional explanatory text, then a scroll with one JewelryInlayCategory per armor
 * type the user owns. It sits between spacing hooks that subclasses can change.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using Data;

/// <summary>Inlaying: what it does, then the kinds of armor the user owns, each opening its armors and their slots.</summary>
public class JewelryInlayContent : DynamicControl
{
	protected readonly bool _withInfo;

	public JewelryInlayContent(bool withInfo = true, string prefab = "EmptyControlWithBackground")
		: base(prefab)
	{
		_withInfo = withInfo;
	}

	protected override void CreateControls()
	{
		AddTopBorder();
		if (_withInfo)
		{
			AddChild(new TextMessageBlock(Language.Jewellery_Dialog.TabInlay_Text));
		}
		AddCategoriesBorder();
		List<ProtectionType> types = new List<ProtectionType>();
		foreach (ArmorData armor in CoreBase.Game.User.Armors)
		{
			ProtectionType type = CoreBase.Game.Dictionary.Armors[armor.Id].ProtectionType;
			// Each ProtectionType is added once, however many armors share it.
			if (!types.Contains(type))
			{
				types.Add(type);
			}
		}
		// Types are sorted by enum value, so categories appear in that order.
		types.Sort();
		Scroll scroll = AddChild<Scroll>();
		foreach (ProtectionType type in types)
		{
			// The category name comes from HeroActions.SlotName on the type's integer value.
			scroll.AddChild(IoCSetup.Resolve<JewelryInlayCategory>(type, HeroActions.SlotName((int)type)));
		}
		AddBottomBorder();
	}

	protected virtual void AddTopBorder()
	{
		AddChild(new TopBorderControl());
	}

	protected virtual void AddCategoriesBorder()
	{
		AddChild(new VBorderSpacingControl(5));
	}

	protected virtual void AddBottomBorder()
	{
		AddChild(new VBorderSpacingControl(5));
	}
}
