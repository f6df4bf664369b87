/*
 * Spy-report units block with two bindable flags, both bound to the "reinforcement" target.
 * IsReinforcement is write-only and is set true in the constructor. HasUnits is read-only and is
 * set after creation from unitsCount. Content sits under "reinforcement/childs", and the preferred
 * height is measured from that content.
 */
using EZData;
using Data;
using Braredex.Vikings.Server.API;
using UnityEngine;

namespace Veltelix
{
    public class ReportMailSpyUnitsInfoBlock : global::ReportMailSpyUnitsInfoBlock
    {
        private readonly Property<bool> _privateIsReinforcementProperty = new Property<bool>();
        private readonly Property<bool> _privateHasUnitsProperty = new Property<bool>();

        public ReportMailSpyUnitsInfoBlock(bool attacker, int lineCount) : base(attacker, lineCount)
        {
            IsReinforcement = true;
        }

        public Property<bool> IsReinforcementProperty
        {
            get { return _privateIsReinforcementProperty; }
        }

        [BindTarget("reinforcement", Direction.WriteOnly)]
        public bool IsReinforcement
        {
            get { return IsReinforcementProperty.GetValue(); }
            set { IsReinforcementProperty.SetValue(value); }
        }

        public Property<bool> HasUnitsProperty
        {
            get { return _privateHasUnitsProperty; }
        }

        [BindTarget("reinforcement", Direction.ReadOnly)]
        public bool HasUnits
        {
            get { return HasUnitsProperty.GetValue(); }
            set { HasUnitsProperty.SetValue(value); }
        }

        public override Transform ContentTransform
        {
            get { return Instance.transform.Find("reinforcement/childs"); }
        }

        public override Point PreferableSize
        {
            get
            {
                // Only the height matters, and width is 0. The height is the rounded content
                // height plus 75 when there are units, or plus 53 when there are none. For
                // example, content 180.4 high with units gives 180 + 75 = 255.
                var bounds = NGUIMath.CalculateRelativeWidgetBounds(ContentTransform);
                return new Point(0,
                    Mathf.RoundToInt(bounds.size.y) + (HasUnits ? 75 : 53));
            }
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            // unitsCount is read after the base setup, and zero leaves HasUnits false.
            HasUnits = unitsCount > 0;
        }

        protected override string GetMessageLostText(int total, int lost)
        {
            // A positive total shows the survivors with separators, so total 1200 and lost 200
            // give 1000. A total of zero or less shows the no-forces text instead.
            return total > 0
                ? string.Format(@"[909BB0]{0}:[-] [C6C2C2]{1}[-]", Language.ReportsMoreDetailed_Dialogs.Total,
                    Helper.FormatNumberWithSeparator((total - lost)))
                : "[909BB0]" + Language.ReportsMoreDetailed_Dialogs.NoForces + "[-]";
        }
    }
}
