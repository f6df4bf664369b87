using Braredex.Vikings.Server.API.Dictionary;
using Data;
using DictionaryInfo;

/// <summary>The items of experience, with the hero's experience against the next level's; a level passed shows its popup.</summary>
public class HeroXpItemsPanel : HeroItemsPanel
{
	public HeroXpItemsPanel()
		: base("HeroXpItemsPanel", ItemType.ExperiencePoint)
	{
	}

	protected override void ShowHero()
	{
		Caption = Language.Common.Experience;
		HeroData hero = CoreBase.Game.User.CurrentCity.Hero;
		HeroLevel next;
		Value = CoreBase.Game.Dictionary.HeroLevels.TryGetValue(hero.Level + 1, out next)
			? Helper.FormatNumberWithSeparator(hero.Xp) + "/" + Helper.FormatNumberWithSeparator(next.Xp)
			: Language.Common.Maximum;
	}
}
