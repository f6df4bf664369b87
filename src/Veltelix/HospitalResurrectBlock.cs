/*
 * Resurrection block that sets a localized units-selected caption after the base controls exist.
 * It gives the paths of the competition bonus container and icon under container/gold.
 */
using UnityEngine;
using EZData;
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;

namespace Veltelix
{
	public class HospitalResurrectBlock : global::HospitalResurrectBlock
	{
		public HospitalResurrectBlock()
		{
		}

		private readonly Property<string> _privateCaptionProperty = new Property<string>();

		public Property<string> CaptionProperty { get { return _privateCaptionProperty; } }

		public string Caption
		{
			get { return CaptionProperty.GetValue(); }
			set { CaptionProperty.SetValue(value); }
		}

		/// <summary>
		/// The caption is written after base.CreateControls, so it replaces any caption the base
		/// set.
		/// </summary>
		protected override void CreateControls()
		{
			base.CreateControls();
			Caption = Language.Lazaret_Dialog.UnitsSelected;
		}

		protected override string GetPathCompetitionContainer()
		{
			return "container/gold/CompetitionBonus";
		}

		protected override string GetPathCompetitionIcon()
		{
			return "container/gold/CompetitionBonusIcon";
		}
	}
}
