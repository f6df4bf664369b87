using DictionaryInfo;

/// <summary>An armor of another player's hero (data ArmorData): its name, kind, class, the hero's level it needs and whether it is worn, as the data has it.</summary>
public class EnemyArmorDescriptionBlock : ArmorDescriptionBlock
{
	protected override void UpdateControls()
	{
		Armor info = CoreBase.Game.Dictionary.Armors[Data.ArmorData.Id];
		Name = Language.Items.Name[info.Id];
		SlotName = HeroActions.SlotName(info.Slot);
		ClassName = CraftActions.ClassName(Data.ArmorData.ClassType);
		LevelText = Language.Forge_Dialog.HeroLevel + " " + info.MinHeroLevel;
		Equipped = Data.ArmorData.Equipped;
	}
}
