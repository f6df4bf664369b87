/*
 * Fills a scroll with one resolved buttons block per armor of the user, each block given its armor
 * before it is added. Derived controls can add gaps above, below and between items through empty
 * hooks.
 */
using Data;

/// <summary>The armors the user owns, each with what can be done with it.</summary>
public class StorehouseArmorsBlockContent : DynamicControl
{
	public StorehouseArmorsBlockContent()
		: base("StorehouseArmorsBlockContent")
	{
		RequireContextBinding = false;
	}

	protected override void CreateControls()
	{
		AddUpSpacing();
		Scroll scroll = AddChild<Scroll>();
		foreach (ArmorData armor in CoreBase.Game.User.Armors)
		{
			// A gap goes only between items, never before the first. This works because the check
			// counts what is already in the scroll.
			if (scroll.Children.Count > 0)
			{
				AddBetweenItemsSpacing(scroll);
			}
			StorehouseArmorButtonsBlock block = IoCSetup.Resolve<StorehouseArmorButtonsBlock>();
			block.Armor = armor;
			scroll.AddChild(block);
		}
		AddBottomSpacing();
	}

	protected virtual void AddUpSpacing()
	{
	}

	protected virtual void AddBottomSpacing()
	{
	}

	protected virtual void AddBetweenItemsSpacing(Scroll scroll)
	{
	}
}
