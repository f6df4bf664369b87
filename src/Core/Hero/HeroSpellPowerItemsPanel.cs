/*
 * Lists the items of type SpellPoint through the base panel. ShowHero puts the dictionary's
 * MaxSpellPower in the caption and the current city hero's SpellPower in the value.
 */
using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;
using DictionaryInfo;

/// <summary>The items of energy, with the hero's spell power against the most it holds.</summary>
public class HeroSpellPowerItemsPanel : HeroItemsPanel
{
	public HeroSpellPowerItemsPanel()
		: base("HeroSpellPowerItemsPanel", ItemType.SpellPoint)
	{
	}

	protected List<Item> GetSpellPowerItems()
	{
		return GetItems();
	}

	protected override void ShowHero()
	{
		Caption = string.Format(Language.PalaceWarrior_Dialog.MaxHeroEnergy, Helper.FormatNumberWithSeparator(CoreBase.Game.Dictionary.MaxSpellPower));
		// A spell power of 30 against a maximum of 500 reads "30/500".
		Value = Helper.FormatNumberWithSeparator(CoreBase.Game.User.CurrentCity.Hero.SpellPower) + "/" + Helper.FormatNumberWithSeparator(CoreBase.Game.Dictionary.MaxSpellPower);
	}
}
