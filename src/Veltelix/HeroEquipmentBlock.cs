/*
 * Hero equipment block that plays its own click sound and fills the experience bar, exposing a
 * bindable flag for the maximum-level state.
 */
using EZData;

namespace Veltelix
{
	public class HeroEquipmentBlock : global::HeroEquipmentBlock
	{
		private readonly EZData.Property<bool> _privateIsMaximumExpProperty = new EZData.Property<bool>();

		public HeroEquipmentBlock()
		{
		}

		public EZData.Property<bool> IsMaximumExpProperty
		{
			get
			{
				return _privateIsMaximumExpProperty;
			}
		}

		public bool IsMaximumExp
		{
			get
			{
				return IsMaximumExpProperty.GetValue();
			}
			set
			{
				IsMaximumExpProperty.SetValue(value);
			}
		}

		protected override void ButtonClickSound()
		{
			global::SoundManager.Instance.PlaySoundByName("tap_knobe_a");
		}

		protected override void SetHeroLevel(Data.CityData city)
		{
			DictionaryInfo.HeroLevel nextLevel;
			// No entry for the next level means the top level is reached: the bar is full, the
			// label reads Maximum, and the max text and slash are blank.
			if (!CoreBase.Game.Dictionary.HeroLevels.TryGetValue(Level + 1, out nextLevel))
			{
				ExpSliderValue = 1;
				ExpText = Language.Common.Maximum;
				ExpMaxText = string.Empty;
				Slash = string.Empty;
				IsMaximumExp = true;
				return;
			}
			// Fill is current XP over the next level's XP, e.g. 300/1200 = 0.25; the float cast
			// keeps this from being integer division.
			ExpSliderValue = (float) city.Hero.Xp/nextLevel.Xp;
			ExpText = Helper.FormatNumberWithSeparator(city.Hero.Xp);
			ExpMaxText = Helper.FormatNumberWithSeparator(nextLevel.Xp);
			Slash = "/";
			IsMaximumExp = false;
		}
	}
}
