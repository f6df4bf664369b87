/*
 * Lists, in one scroll, a CraftArmorItem for each armor CraftActions.Armors returns for this
 * protection type and category. Empty spacing hooks let a subclass add space before the scroll, at
 * its top and after it.
 */
using Assets.Scripts.NGUIScripts.Dynamic.Controls.Common.Hint.Craft;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;
using EZData;

/// <summary>The armors of a kind and category the forge makes, by the hero's level they need, under the category's caption.</summary>
public class CraftItemsBlock : DynamicControl
{
	private readonly Property<string> _privateCaptionProperty = new Property<string>();

	private readonly ProtectionType _type;
	private readonly ArmorCategory _category;

	public CraftItemsBlock(ProtectionType type, ArmorCategory category)
		: base("CraftItemsBlock")
	{
		_type = type;
		_category = category;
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
		// Invaders' armors get their own separator caption; every other category shares the player
		// caption.
		Caption = _category == ArmorCategory.Invaders ? Language.Forge_Dialog.SeparatorInvadersItem : Language.Forge_Dialog.SeparatorPlayerItem;
		AddTopSpacing();
		// One hint control is made here and handed to every item, so all items in the list share
		// it.
		CraftHintControl hint = new CraftHintControl(Instance, 15);
		Scroll scroll = AddChild<Scroll>();
		AddTopScrollSpacing(scroll);
		foreach (Armor armor in CraftActions.Armors(_type, _category))
		{
			scroll.AddChild(IoCSetup.Resolve<CraftArmorItem>(armor, hint));
		}
		AddBottomSpacing();
	}

	protected virtual void AddTopSpacing()
	{
	}

	protected virtual void AddBottomSpacing()
	{
	}

	protected virtual void AddTopScrollSpacing(Scroll scroll)
	{
	}
}
