/*
 * Extends the armor description block with two bindable colour strings, both derived from the
 * shown armor's material class. Each UpdateControls pass runs the base update, resolves a
 * ColorsHelper from the IoC container, and then maps the armor's ClassType through GetColor into
 * ItemQualityColor and StoneQualityColor, so the two always receive the same value.
 */
using UnityEngine;
using EZData;

namespace Veltelix
{
    using Braredex.Vikings.Server.API.Dictionary;
    public class ArmorDescriptionBlock : global::ArmorDescriptionBlock
    {
        /// <summary>
        /// Filled by UpdateControls on every pass. GetColor dereferences it for every class except
        /// Usual, so it must be resolved before GetColor runs.
        /// </summary>
        protected IColorsHelper colorsHelper;
        #region Properties

        private readonly Property<string> _privateItemQualityColorProperty = new Property<string>();

        public Property<string> ItemQualityColorProperty
        {
            get { return _privateItemQualityColorProperty; }
        }

        public string ItemQualityColor
        {
            get { return ItemQualityColorProperty.GetValue(); }
            set { ItemQualityColorProperty.SetValue(value); }
        }

        private readonly Property<string> _privateStoneQualityColorProperty = new Property<string>();

        public Property<string> StoneQualityColorProperty
        {
            get { return _privateStoneQualityColorProperty; }
        }

        public string StoneQualityColor
        {
            get { return StoneQualityColorProperty.GetValue(); }
            set { StoneQualityColorProperty.SetValue(value); }
        }


        #endregion
        protected override void UpdateControls()
        {
            base.UpdateControls();

            colorsHelper = IoCSetup.Resolve<ColorsHelper>();

            ItemQualityColor = GetColor(Data.ArmorData.ClassType);
            StoneQualityColor = GetColor(Data.ArmorData.ClassType);
        }

        /// <summary>
        /// Maps a material class to a colour tag. Usual returns its literal tag directly, the other
        /// five named classes ask colorsHelper, and any value not listed falls through to
        /// string.Empty.
        /// </summary>
        protected string GetColor(MaterialClassType type)
        {
            switch (type)
            {
                case MaterialClassType.Simple:
                    return colorsHelper.GetSimpleColor();
                case MaterialClassType.Usual:
                    return "[666665]";
                case MaterialClassType.Unusual:
                    return colorsHelper.GetUnusualColor();
                case MaterialClassType.Magic:
                    return colorsHelper.GetMagicColor();
                case MaterialClassType.Epic:
                    return colorsHelper.GetEpicColor();
                case MaterialClassType.Legendary:
                    return colorsHelper.GetLegendaryColor();
            }
            return string.Empty;
        }
    }
}
