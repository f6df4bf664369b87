/*
 * Shows the unit at the head of the current city's training queue: its tier, its name, how many
 * the player owns, and a wide rendered figure picked by unit type and tier. CreateControls sets
 * the block's height from the scaled screen height and then calls the base. UnitsUpdated refreshes
 * the labels and the rendered figure whenever units change, and FlagUpdate lets other code trigger
 * that same refresh. The queue entry is read from the inherited _queueData field.
 */
using EZData;
using UnityEngine;
using Server = Braredex.Vikings.Server.API;

namespace Veltelix
{
    public class BarrackTrainingUnitIconBlock : global::BarrackTrainingUnitIconBlock
    {
        private const int FullImageHeight = 445;
        private const int TrainPanelHeight = 238;
        private const int TopPanelHeight = 346;

        #region Properties

        private readonly Property<string> _privateAdditionalInfoCaptionProperty = new Property<string>();

        public Property<string> AdditionalInfoCaptionProperty
        {
            get { return _privateAdditionalInfoCaptionProperty; }
        }

        public string AdditionalInfoCaption
        {
            get { return AdditionalInfoCaptionProperty.GetValue(); }
            set { AdditionalInfoCaptionProperty.SetValue(value); }
        }

        private readonly Property<string> _privateAdditionalInfoValueProperty = new Property<string>();

        public Property<string> AdditionalInfoValueProperty
        {
            get { return _privateAdditionalInfoValueProperty; }
        }

        public string AdditionalInfoValue
        {
            get { return AdditionalInfoValueProperty.GetValue(); }
            set { AdditionalInfoValueProperty.SetValue(value); }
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
        /// Divides the screen height by the panel scale, truncates to int, and subtracts
        /// TopPanelHeight. A 1080 pixel screen at scale 1 gives 1080 - 346 = 734.
        /// </summary>
        private int GetScrollHeight()
        {
            return (int) (Screen.height/PanelManager.Instance.Scale) - TopPanelHeight;
        }
        public void FlagUpdate()
        {
            UnitsUpdated();
        }
        #endregion

        public BarrackTrainingUnitIconBlock() : base("BuildingsPanel/Barrack/Train/BarrackUnitTrainIconBlock")
        {
           
        }
        protected override void UnitsUpdated()
        {
            base.UnitsUpdated();

            if (Data == null)
            {
                return;
            }
            
            var cityData = CoreBase.Game.User.GetCity(Data.CityId);

            // The block is shown only while the city has something queued. An empty queue hides it
            // and skips the rest of the method.
            Visible = cityData.UnitsQueue.Count != 0;
            
            if (!Visible)
            {
                return;
            }
            
            if (_queueData == null)
            {
                return;
            }

            // Tier is written only for units that have a tier, so for a tierless unit the label
            // keeps whatever it held before.
            if (_queueData.Unit.Tier != Braredex.Vikings.Server.API.Dictionary.UnitTier.None)
            {
                Tier = ((int) _queueData.Unit.Tier).ToString();
            }
            AdditionalInfoUnitName = Language.Units.Name[(int) _queueData.Unit.Id];

            // The owned count adds the units stationed in the city, or 0 if the city has no entry
            // for this unit, to those outside the city.
            var userUnitData = DataHelper.GetUnitById(_queueData.Unit.Id, Data.CityId);
            var count = userUnitData != null ? userUnitData.Count : 0;
            count += DataHelper.GetOutOfCityUnitCount(_queueData.Unit.Id, Data.CityId);

            AdditionalInfoCaption = Language.Items_Store_Dialog.PlayerHas;
            AdditionalInfoValue = Helper.FormatNumberWithSeparator(count, 0, ",", false);


            // While the block is inactive in the hierarchy the labels are still updated, but the
            // rendered figure is left untouched.
            if (!Instance.activeInHierarchy)
            {
                return;
            }

            // Clears any previously shown figure first, so a tier not covered by the switch ends
            // with nothing shown.
            GUIObjectRenderer.Hide(GUIObjectType.None);

            if (_queueData.Unit.Type == Braredex.Vikings.Server.API.Dictionary.UnitType.Spy)
            {
                // Spies reuse the spear figure. On devices without OpenGL 3 support each figure is
                // swapped for its SelectiveColor variant.
                GUIObjectRenderer.ShowObject(CoreBase.Params.SupportOpenGL3
                    ? GUIObjectType.SpearUnitWide
                    : GUIObjectType.SpearUnitWideSelectiveColor);
            }
            else
            {
                switch (_queueData.Unit.Tier)
                {
                    case Braredex.Vikings.Server.API.Dictionary.UnitTier.Tier1:
                        GUIObjectRenderer.ShowObject(CoreBase.Params.SupportOpenGL3
                            ? GUIObjectType.BasicUnitWide
                            : GUIObjectType.BasicUnitWideSelectiveColor);
                        break;
                    case Braredex.Vikings.Server.API.Dictionary.UnitTier.Tier2:
                        GUIObjectRenderer.ShowObject(CoreBase.Params.SupportOpenGL3
                            ? GUIObjectType.LightUnitWide
                            : GUIObjectType.LightUnitWideSelectiveColor);
                        break;
                    case Braredex.Vikings.Server.API.Dictionary.UnitTier.Tier3:
                        GUIObjectRenderer.ShowObject(CoreBase.Params.SupportOpenGL3
                            ? GUIObjectType.HardUnitWide
                            : GUIObjectType.HardUnitWideSelectiveColor);
                        break;
                    case Braredex.Vikings.Server.API.Dictionary.UnitTier.Tier4:
                        GUIObjectRenderer.ShowObject(CoreBase.Params.SupportOpenGL3
                            ? GUIObjectType.ArmoredUnitWide
                            : GUIObjectType.ArmoredUnitWideSelectiveColor);
                        break;
                }
            }
        }

        protected override void CreateControls()
        {
            // Uses the full image height when the scroll area has room for the image plus the
            // training panel, and otherwise shrinks the image to the space left. At 1080 pixels
            // and scale 1 the scroll height is 734, and 734 - 445 - 238 = 51 > 0 gives 445. At 900
            // pixels it is 554, the difference is -129, and the height becomes 554 - 238 = 316.
            _preferableSizeController.Height.Const = (GetScrollHeight() - FullImageHeight - TrainPanelHeight > 0)
                ? FullImageHeight
                : GetScrollHeight() - TrainPanelHeight;

            base.CreateControls();
        }

        /// <summary>
        /// Reads _queueData without a check, so it should only be called while a queue entry is
        /// loaded.
        /// </summary>
        public void OpenFullScreenImage()
        {
            var unitId = _queueData.Unit.Id;
            PanelManager.OpenFullScreenImagePanel(Data.CityId, unitId);
        }
    }
}
