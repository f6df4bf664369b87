/*
 * A line for an armor another player's hero wears. The constructor writes its text once, and Open
 * shows the details of the armor it keeps.
 */
using Data;
using EZData;

/// <summary>An armor another player's hero wears: its slot and name; it opens the armor.</summary>
public class EnemyHeroArmorItem : DynamicControl
{
	private readonly Property<string> _privateTextProperty = new Property<string>();

	private readonly ArmorData _armor;

	public EnemyHeroArmorItem(ArmorData armor)
		: base("EnemyHeroArmorItem")
	{
		_armor = armor;
		// The slot comes from the dictionary's armor of this id and the name from the items'
		// names, joined as "slot: name".
		Text = HeroActions.SlotName(CoreBase.Game.Dictionary.Armors[armor.Id].Slot) + ": " + Language.Items.Name[armor.Id];
	}

	public Property<string> TextProperty
	{
		get { return _privateTextProperty; }
	}

	public string Text
	{
		get { return TextProperty.GetValue(); }
		set { TextProperty.SetValue(value); }
	}

	public void Open()
	{
		EnemyArmorDetailsContent.Open(_armor);
	}
}
