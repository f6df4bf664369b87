/*
 * Hero level-up panel. Show fills the bound texts and reward figures for the new level from the
 * hero level dictionary, and swaps in the hero skin texture if it changed. It then makes the panel
 * visible, starts sounds and particles, and shows a 3D level-up object. Hided calls the renderer's
 * Hide after the base hide, pairing with that ShowObject call. RewardIconsVisible is exposed as a
 * read-only binding backed by its own Property.
 */
using System;
using Data;
using EZData;
using UnityEngine;

namespace Veltelix
{
    public class NewHeroLevelPanel : global::NewHeroLevelPanel
    {
        private readonly Property<bool> _privateRewardIconsVisibleProperty = new Property<bool>();

        public NewHeroLevelPanel()
        {
        }

        public Property<bool> RewardIconsVisibleProperty
        {
            get { return _privateRewardIconsVisibleProperty; }
        }

        [BindTarget("RewardIconsVisible", Direction.ReadOnly)]
        public bool RewardIconsVisible
        {
            get { return RewardIconsVisibleProperty.GetValue(); }
            set { RewardIconsVisibleProperty.SetValue(value); }
        }

        public override void Show(int level)
        {
            this.IsIntro = false;
            // The aspect ratio is only written to the log. For example, 1920 by 1080 logs about
            // 1.78, and the layout flags below are set the same way for any screen.
            var width = Screen.width;
            var height = Screen.height;
            float aspect = (float)width / (float)height;
            CoreBase.Log("Screen=" + aspect.ToString());

            HighVisible = false;
            WideVisible = true;
            OneRewardVisible = true;
            TwoRewardsVisible = true;

            // The argument is treated as the previous level. Show(4) displays level 5 and reads
            // HeroLevels[5] for every reward below.
            _level = level + 1;

            AchieveText = Language.GettingLevel_Dialog.YourHeroGot;
            ButtonText = Language.Common.Take;
            LevelText = _level.ToString();
            NewLevelText = string.Format(NewHeroLevelPanelConst.NewLevelText, _level);
            RewardVisible = true;
            // The skill reward is shown as "points/monster points", each number colored with a
            // NewHeroLevelPanelConst color and joined by a colored slash.
            RewardQuantity = "[" + NewHeroLevelPanelConst.RewardPointColor + "]" + Helper.FormatAwardValueWithSeparator(CoreBase.Game.Dictionary.HeroLevels[_level].Points) + "[-]" +
                "[" + NewHeroLevelPanelConst.RewardSeparatorColor + "]/[-]" + "[" + NewHeroLevelPanelConst.RewardMonsterPointColor + "]" + Helper.FormatAwardValueWithSeparator(CoreBase.Game.Dictionary.HeroLevels[_level].PointsMonstr)+"[-]";
            RewardQuantity2 = Helper.FormatAwardValueWithSeparator(CoreBase.Game.Dictionary.HeroLevels[_level].Money);
            RewardQuantity3 = Helper.FormatAwardValueWithSeparator(CoreBase.Game.Dictionary.HeroLevels[_level].Power);
            RewardName = Language.GettingLevel_Dialog.PointsOfSkills;
            RewardName2 = Language.Common.Gold;
            RewardName3 = Language.Common.Power;
            RewardsTitleText = Language.GettingLevel_Dialog.Reward.ToUpper();

            Data.HeroData heroData = CoreBase.Game.User.CurrentCity.Hero;
            string heroIconPath = String.Empty;
            DictionaryInfo.HeroSkin heroSkin;
            // If the skin id is missing from the dictionary, the path stays empty and is compared
            // as such below.
            if (CoreBase.Game.Dictionary.HeroSkins.TryGetValue(heroData.SkinId, out heroSkin))
            {
                heroIconPath = heroSkin.Icon;
            }

            // Only a changed path unloads the previous texture and requests the new one. HeroImage
            // is assigned in the load callback, not here.
            if (this._heroPath != heroIconPath)
            {
                Bundles.Textures.UnloadAsset(this._heroPath);
                this._heroPath = heroIconPath;

                Bundles.Textures.Load(new LoadWaiter<Texture2D>() { Preload = false, sender = this, Callback = texture =>
                                                                                                                         {
                                                                                                                             HeroImage = texture;
                                                                                                                         }}, _heroPath, false);
            }


            SoundManager.Instance.PlaySoundByName("level_up", "");


            Visible = true;

            SetupParticlesSpeed();

            // The trophy sound runs in a callback handed to Helper.WaitFrame with 110, so it is
            // not played inside Show itself. The two reward sounds are queued through
            // PlaySoundAfterEnd.
            Helper.WaitFrame(110, () => { SoundManager.Instance.PlaySoundByName("trophy", ""); });
            PlaySoundAfterEnd("content/Rewards/Rewards/Reward_L");
            PlaySoundAfterEnd("content/Rewards/Rewards/Reward");
            GUIObjectRenderer.ShowObject(GUIObjectType.LevelUpStone3d);
        }

        protected override void Hided()
        {
            base.Hided();
            // GUIObjectType.None is passed after the base hide, pairing with the LevelUpStone3d
            // shown at the end of Show.
            GUIObjectRenderer.Hide(GUIObjectType.None);
        }
    }
}
