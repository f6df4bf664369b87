/*
 * Hero slot in the send-troops dialog. It sets the level text, and on each hero or phantom update
 * it picks the description and busy text and decides whether the hero icon is drawn in grayscale.
 * With no phantom, the icon is grayed whenever the hero is not idle. With a phantom, it is grayed
 * only when both the hero and the phantom are busy.
 */
using Assets.Code.CoreBase;
using EZData;
using Braredex.Vikings.Server.API;
using UnityEngine;

namespace Veltelix
{
    public class WorldSendHeroBlock : global::WorldSendHeroBlock
    {
        private readonly Property<bool> _privateOnlyHeroBusyProperty = new Property<bool>();

        public Property<bool> OnlyHeroBusyProperty
        {
            get { return _privateOnlyHeroBusyProperty;}
        }
        
        public bool OnlyHeroBusy 
        {
            get { return OnlyHeroBusyProperty.GetValue(); }
            set { OnlyHeroBusyProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateShowDescriptionProperty = new Property<bool>();

        public Property<bool> ShowDescriptionProperty
        {
            get { return _privateShowDescriptionProperty;}
        }

        public bool ShowDescription
        {
            get { return ShowDescriptionProperty.GetValue(); }
            set { ShowDescriptionProperty.SetValue(value); }
        }
        
        public WorldSendHeroBlock()
        {
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            // The hero level is turned into text by concatenating it with an empty string.
            Level = (_city.Hero.Level) + ""; 
        }

        protected override void UpdateHeroFantom()
        {
            base.UpdateHeroFantom();
            // The icon texture is found by the path panel/heroBackground/Icon under
            // ContentTransform.
            var icon = this.ContentTransform.Find("panel").Find("heroBackground").FindChild("Icon").GetComponent<UITexture>();
            // A FantomId of 0 takes the no-phantom branch, where the description and busy text are
            // always set.
            if (_city.Hero.FantomId == 0)
            {
                Description = Language.Attack_Dialog.ArmyLedByHeroReceivesAdditionalBonuses;
                HeroBusyText = Language.Attack_Dialog.YourHeroIsOnMarchAndCantLeadThisTroop;
                if (_city.Hero.State != HeroStateType.Idle)
                {
                    // The shader is looked up by name for the grayscale look; assigning null
                    // removes it again.
                    icon.shader = Shader.Find("Unlit/BW");
                }
                else
                {
                    icon.shader = null;
                }
            }
            else
            {
                // OnlyHeroBusy follows the hero alone, whatever the phantom's state.
                OnlyHeroBusy = !(_city.Hero.State == HeroStateType.Idle);
                // Description is set unless both the hero and the phantom are busy. In that case
                // it keeps its earlier value and HeroBusyText says neither is in town.
                if ((!FantomBusy || !HeroBusy))
                {
                    Description = Language.Attack_Dialog.ArmyLedByHeroReceivesAdditionalBonuses;
                }
                if (HeroBusy && FantomBusy)
                {
                    icon.shader = Shader.Find("Unlit/BW");
                    HeroBusyText = Language.Attack_Dialog.HeroOrFantomNotInTown;
                }
                else
                {
                    icon.shader = null;
                }
            }
        }
    }
}
