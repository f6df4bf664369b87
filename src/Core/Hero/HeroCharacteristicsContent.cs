using System.Collections.Generic;
using Braredex.Vikings.Server.API.Dictionary;

/// <summary>
/// The hero's characteristics in their categories, economic then military, a line each with its value,
/// kept up to date as the level, the armors and the skills change.
/// </summary>
public class HeroCharacteristicsContent : DynamicControl
{
	private const int CaptionHeight = 30;
	private const int LineHeight = 24;

	private Scroll _scroll;

	public HeroCharacteristicsContent()
		: base("HeroCharacteristicsContent")
	{
		RequireContextBinding = false;
	}

	public override void Clean()
	{
		CoreBase.Game.HeroChanged -= Fill;
		base.Clean();
	}

	protected override void CreateControls()
	{
		AddTopSpacing();
		_scroll = AddChild<Scroll>();
		AddBottomSpacing();
		Fill();
		CoreBase.Game.HeroChanged += Fill;
	}

	protected virtual void AddTopSpacing()
	{
	}

	/// <summary>Makes the category's background fit its content.</summary>
	protected virtual void CategoryItemResize(HeroCharacteristicsCategoryItem categoryItem)
	{
	}

	protected virtual void CategoryBottomSpacing(Scroll scroll, HeroCharacteristicsCategoryItem categoryItem)
	{
		scroll.AddChild(new SpacingControl(0, 10));
	}

	/// <summary>The room over the first category.</summary>
	protected virtual void AddBigScrollSpacing(Scroll scroll)
	{
		scroll.AddChild(new SpacingControl(0, 5));
	}

	/// <summary>The room under the last category.</summary>
	protected virtual void AddSmallScrollSpacing(Scroll scroll)
	{
		scroll.AddChild(new SpacingControl(0, 2));
	}

	protected virtual void AddBottomSpacing()
	{
	}

	private void Fill()
	{
		_scroll.CleanChilds();
		AddBigScrollSpacing(_scroll);
		SortedDictionary<HeroSkillsType, float> characteristics = HeroActions.Characteristics(CoreBase.Game.User.CurrentCity.Hero);
		foreach (int category in new[] { 0, 2 })
		{
			HeroCharacteristicsCategoryItem item = new HeroCharacteristicsCategoryItem(LanguageHelper.GetLocalizedHeroSkillCategory(category));
			_scroll.AddChild(item);
			item.BackgroundHeight = CaptionHeight;
			foreach (KeyValuePair<HeroSkillsType, float> characteristic in characteristics)
			{
				if (HeroActions.Category(characteristic.Key) == category)
				{
					item.AddChild(new TextMessageBlock(LanguageHelper.GetHeroBonusTranslation(characteristic.Key) + " " + Helper.FormatNumberWithSeparator(characteristic.Value, 0, ",", true) + LanguageHelper.GetHeroSkillSuffix(characteristic.Key)));
					item.BackgroundHeight += LineHeight;
				}
			}
			CategoryItemResize(item);
			CategoryBottomSpacing(_scroll, item);
		}
		AddSmallScrollSpacing(_scroll);
	}
}
