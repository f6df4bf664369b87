/*
 * Describes the selected unit: its skin sprite, tier, name, and a wide rendered figure chosen by
 * type, tier and lock state, inside a block sized from the scaled screen height. CreateControls
 * subscribes UpdateFlag to Ngui.gui.NewHeroLevel.WideVisibleProperty and calls it once, and Clean
 * removes that handler. The two must stay paired so a cleaned block stops reacting. UpdateFlag
 * re-reads the unit id from Data each time it runs.
 */
using EZData;
using UnityEngine;

namespace Veltelix
{
    public class UnitDescriptionBlock : global::UnitDescriptionBlock
    {
        private const int FullImageHeight = 445;
        private const int TrainPanelHeight = 353;
        private const int TopPanelHeight = 214;

        #region Properties

        private readonly Property<Sprite> _privateUnitSpriteProperty = new Property<Sprite>();

        public Property<Sprite> UnitSpriteProperty
        {
            get { return _privateUnitSpriteProperty; }
        }

        public Sprite UnitSprite
        {
            get { return UnitSpriteProperty.GetValue(); }
            set { UnitSpriteProperty.SetValue(value); }
        }

        private readonly Property<string> _privateTierProperty = new Property<string>();

        public Property<string> TierProperty
        {
            get { return _privateTierProperty; }
        }

        public string Tier
        {
            get { return TierProperty.GetValue(); }
            set { TierProperty.SetValue(value); }
        }

        private readonly Property<string> _privateAdditionalInfoUnitNameProperty = new Property<string>();

        public Property<string> AdditionalInfoUnitNameProperty
        {
            get { return _privateAdditionalInfoUnitNameProperty; }
        }

        public string AdditionalInfoUnitName
        {
            get { return AdditionalInfoUnitNameProperty.GetValue(); }
            set { AdditionalInfoUnitNameProperty.SetValue(value); }
        }

        /// <summary>
        /// Scaled screen height minus TopPanelHeight. A 1080 pixel screen at scale 1 gives 1080 -
        /// 214 = 866.
        /// </summary>
        private int GetScrollHeight()
        {
            return (int) (Screen.height/PanelManager.Instance.Scale) - TopPanelHeight;
        }

        public override Point PreferableSize
        {
            get
            {
                // Width is the raw Screen.width. The height is FullImageHeight when the scroll
                // height leaves room for it plus TrainPanelHeight: 866 - 445 - 353 = 68 > 0 gives
                // 445. At 900 pixels the scroll height is 686, the check gives -112, and the
                // height becomes 686 - 353 = 333.
                return new Point(Screen.width,
                    (GetScrollHeight() - FullImageHeight - TrainPanelHeight > 0)
                        ? FullImageHeight
                        : GetScrollHeight() - TrainPanelHeight);
            }
        }

        #endregion

        protected override void SetDescriptionImage(DictionaryInfo.Unit unit)
        {
            SetImage(UnitSpriteProperty, unit.Skin, false);
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            // Subscribed after base.CreateControls, then run once immediately so the figure and
            // labels match the current unit without waiting for a change.
            Ngui.gui.NewHeroLevel.WideVisibleProperty.OnChange += UpdateFlag;
            UpdateFlag();
        }

        public override void Clean()
        {
            base.Clean();

            // Unsubscribing here stops the NewHeroLevel property from calling UpdateFlag on a
            // cleaned block.
            Ngui.gui.NewHeroLevel.WideVisibleProperty.OnChange -= UpdateFlag;
        }

        protected void UpdateFlag()
        {
            // Hiding comes first, so every early return below leaves no figure showing.
            GUIObjectRenderer.Hide(GUIObjectType.None);

            var unitId = Data.Get<Braredex.Vikings.Server.API.Dictionary.UnitId>("unitId");
            if (unitId == Braredex.Vikings.Server.API.Dictionary.UnitId.None)
            {
                return;
            }

            DictionaryInfo.Unit unit;
            // TryGetValue lets an id that is missing from the dictionary end the method quietly
            // instead of throwing.
            if (!CoreBase.Game.Dictionary.Units.TryGetValue(unitId, out unit))
            {
                return;
            }

            // A tierless unit leaves Tier holding its previous text.
            if (unit.Tier != Braredex.Vikings.Server.API.Dictionary.UnitTier.None)
            {
                Tier = ((int) unit.Tier).ToString();
            }
            AdditionalInfoUnitName = Language.Units.Name[(int) unitId];

            if (unit.Type == Braredex.Vikings.Server.API.Dictionary.UnitType.Spy)
            {
                // A locked unit, or a device without OpenGL 3 support, gets the SelectiveColor
                // variant. Spies use the spear figure, and a tier outside 1 to 4 shows nothing.
                GUIObjectRenderer.ShowObject(CoreBase.Params.SupportOpenGL3 && !IsLock
                    ? GUIObjectType.SpearUnitWide
                    : GUIObjectType.SpearUnitWideSelectiveColor);
            }
            else
            {
                switch (unit.Tier)
                {
                    case Braredex.Vikings.Server.API.Dictionary.UnitTier.Tier1:
                        GUIObjectRenderer.ShowObject(CoreBase.Params.SupportOpenGL3 && !IsLock
                            ? GUIObjectType.BasicUnitWide
                            : GUIObjectType.BasicUnitWideSelectiveColor);
                        break;
                    case Braredex.Vikings.Server.API.Dictionary.UnitTier.Tier2:
                        GUIObjectRenderer.ShowObject(CoreBase.Params.SupportOpenGL3 && !IsLock
                            ? GUIObjectType.LightUnitWide
                            : GUIObjectType.LightUnitWideSelectiveColor);
                        break;
                    case Braredex.Vikings.Server.API.Dictionary.UnitTier.Tier3:
                        GUIObjectRenderer.ShowObject(CoreBase.Params.SupportOpenGL3 && !IsLock
                            ? GUIObjectType.HardUnitWide
                            : GUIObjectType.HardUnitWideSelectiveColor);
                        break;
                    case Braredex.Vikings.Server.API.Dictionary.UnitTier.Tier4:
                        GUIObjectRenderer.ShowObject(CoreBase.Params.SupportOpenGL3 && !IsLock
                            ? GUIObjectType.ArmoredUnitWide
                            : GUIObjectType.ArmoredUnitWideSelectiveColor);
                        break;
                }
            }
        }
    }
}
