/*
 * Shows another player's hero from a UserStatistic: its name and level, then for each slot from 0
 * below SlotCount the equipped armor there as an item, or a text line saying the slot is empty.
 */
using Data;
using EZData;

/// <summary>Another player's hero: its name and level, and on each slot the armor worn there, which opens, or none.</summary>
public class EnemyHeroTabControl : DynamicControl
{
	private readonly Property<string> _privateNameProperty = new Property<string>();

	private readonly UserStatistic _userStatistic;

	public EnemyHeroTabControl(UserStatistic userStatistic)
		: base("EnemyHeroTabControl")
	{
		_userStatistic = userStatistic;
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

	protected override void CreateControls()
	{
		AddTopControl();
		HeroData hero = _userStatistic.Hero;
		// E.g. a hero at level 7 shows its name, a comma, the localized word for level, and 7;
		// with no hero a missing notice shows instead.
		Name = hero == null ? Language.ReportsMoreDetailed_Dialogs.HeroIsMissing : hero.Name + ", " + Language.ReportsMoreDetailed_Dialogs.Level + " " + hero.Level;
		for (int slot = 0; slot < HeroActions.SlotCount; slot++)
		{
			// Find returns the first equipped armor whose dictionary slot matches, so a second
			// armor in the same slot is not shown.
			ArmorData worn = _userStatistic.Armors.Find(a => a.Equipped && CoreBase.Game.Dictionary.Armors[a.Id].Slot == slot);
			AddChild(worn == null ? new TextMessageBlock(HeroActions.SlotName(slot) + ": " + Language.Forge_Dialog.NoEquipment) : (DynamicControl)new EnemyHeroArmorItem(worn));
		}
		AddBottomSpacing();
	}

	protected virtual void AddTopControl()
	{
	}

	protected virtual void AddBottomSpacing()
	{
		AddChild(new SpacingControl(0, 10));
	}
}
