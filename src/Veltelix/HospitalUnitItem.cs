/*
 * Hospital unit item that shows a round unit icon and a bindable tier number for tiers other than
 * Common.
 */
using UnityEngine;
using EZData;
using Braredex.Vikings.Server.API.Dictionary;
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;

namespace Veltelix
{
	public class HospitalUnitItem : global::HospitalUnitItem
	{
		public HospitalUnitItem(UnitId unitId, int count) : base(unitId, count)
		{
		}

		private readonly Property<string> _privateTierProperty = new Property<string>();

		public Property<string> TierProperty { get { return _privateTierProperty; } }

		public string Tier
		{
			get { return TierProperty.GetValue(); }
			set { TierProperty.SetValue(value); }
		}

		protected override void CreateControls()
		{
			base.CreateControls();

			// Common units leave Tier unset. Other tiers show the enum's number, e.g. a tier of
			// value 2 shows "2".
			if (_unit.Tier != UnitTier.Common)
			{
				Tier = ((int)_unit.Tier).ToString();
			}
		}

		protected override void SetUnitImage(DictionaryInfo.Unit unit)
		{
			SetImage(ImageProperty, unit.RoundIcon, false);
		}
	}
}
