/*
 * Presents one unit in the barrack list with a tier label, an owned-units counter and a round
 * icon, and applies a greyscale shader to the counter's decoration while the unit is locked. Each
 * override runs the base step first and then adjusts the result.
 */
using EZData;
using UnityEngine;
using Server = Braredex.Vikings.Server.API;

namespace Veltelix
{
    using Shader = UnityEngine.Shader;

    public class BarrackUnitListItem : global::BarrackUnitListItem
    {
        #region Properties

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

        #endregion

        public BarrackUnitListItem(DictionaryInfo.Unit unit) : base(unit)
        {
        }

        protected override void CreateControls()
        {
            base.CreateControls();

            // Units without a tier leave Tier unset.
            if (Unit.Tier != Braredex.Vikings.Server.API.Dictionary.UnitTier.None)
            {
                Tier = ((int) Unit.Tier).ToString();
            }
        }

        protected override void UpdateUnitsCount()
        {
            base.UpdateUnitsCount();

            // Counts the units in the city, or 0 when the city has no entry, plus those outside
            // it.
            var unitData = DataHelper.GetUnitById(Unit.Id, Data.CityId);
            var count = unitData != null ? unitData.Count : 0;
            count += DataHelper.GetOutOfCityUnitCount(Unit.Id, Data.CityId);

            YouHaveCaption = Language.BuildingInfo.YouHave;
            YouHaveValue = Helper.FormatNumberWithSeparator(count, 0, ",", false);
        }

        protected override void UpdateUnitLock()
        {
            base.UpdateUnitLock();

            var container = ContentTransform.Find("Container");
            var decor = container.Find("YouHaveDecor");
            // Applies the Unlit/BW shader while the unit is locked; setting null when it is
            // unlocked clears it again. The lookup assumes a Container child that holds
            // YouHaveDecor.
            decor.GetComponent<UISprite>().shader = LockVisible ? Shader.Find("Unlit/BW") : null;
        }

        protected override void SetUnitImage(DictionaryInfo.Unit unit)
        {
            SetImage(ImageProperty, unit.RoundIcon, false);
        }
    }
}
