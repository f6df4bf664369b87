using Data;

/// <summary>
/// The armors of the storehouse by the hero's slot, each worn or not, to put on or take off; kept up to
/// date as the hero's equipment changes.
/// </summary>
public class HeroInventoryPanelContent : DialogControl
{
	protected Scroll _list;

	public HeroInventoryPanelContent(string prefabName = "HeroInventoryPanelContent")
		: base(prefabName)
	{
	}

	public override void Clean()
	{
		CoreBase.Game.HeroChanged -= Fill;
		base.Clean();
	}

	protected override void CreateControls()
	{
		Caption = Language.Common.EquipHero;
		AddTopControl();
		_list = AddChild<Scroll>();
		Fill();
		AddBottomSpacing();
		CoreBase.Game.HeroChanged += Fill;
	}

	protected virtual void AddTopControl()
	{
	}

	protected virtual void AddBottomSpacing()
	{
	}

	protected virtual void AddBetweenItemsSpacing()
	{
		_list.AddChild(new SpacingControl(0, 4));
	}

	/// <summary>For each slot its caption and the user's armors of it; a message where there are none.</summary>
	private void Fill()
	{
		_list.CleanChilds();
		for (int slot = 0; slot < HeroActions.SlotCount; slot++)
		{
			_list.AddChild(new TextMessageBlock(HeroActions.SlotName(slot)));
			foreach (ArmorData armor in CoreBase.Game.User.Armors)
			{
				if (CoreBase.Game.Dictionary.Armors[armor.Id].Slot == slot)
				{
					AddBetweenItemsSpacing();
					StorehouseArmorButtonsBlock block = IoCSetup.Resolve<StorehouseArmorButtonsBlock>();
					block.Armor = armor;
					_list.AddChild(block);
				}
			}
		}
		if (CoreBase.Game.User.Armors.Count == 0)
		{
			_list.AddChild(new TextMessageBlock(Language.Message.YouHaventNoOneEquipmentInThisCategory));
		}
	}
}
