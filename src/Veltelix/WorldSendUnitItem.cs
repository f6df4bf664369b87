/*
 * Unit row in the send dialog. After the base count update, it sets the You-have caption and shows
 * the unit's full count, with ',' as the separator, as the slider's maximum text. The unit image
 * is its round icon.
 */
using Assets.Code.CoreBase;
using Data;
using EZData;

namespace Veltelix
{
    public class WorldSendUnitItem : global::WorldSendUnitItem
    {
        private readonly Property<string> _privateYouHaveCaptionProperty = new Property<string>();

        public Property<string> YouHaveCaptionProperty
        {
            get { return _privateYouHaveCaptionProperty;}
        }

        public string YouHaveCaption 
        {
            get { return YouHaveCaptionProperty.GetValue(); }
            set { YouHaveCaptionProperty.SetValue(value); }
        }

        public WorldSendUnitItem(UnitData unit, bool isClickable = false, bool isHeroSelected = false)
       
            : base(unit, isClickable, isHeroSelected)
        {
        }

        public override void UpdateCount()
        {
            base.UpdateCount();
            YouHaveCaption = Language.BuildingInfo.YouHave;
            // Runs after base.UpdateCount, so this text replaces whatever maximum text the base
            // set.
            Slider.MaxCountText = Helper.FormatNumberWithSeparator(Unit.Count, 0, ",");
        }

        protected override void SetUnitImage(DictionaryInfo.Unit unit)
        {
            SetImage(ImageProperty, unit.RoundIcon);
        }
    }
}
