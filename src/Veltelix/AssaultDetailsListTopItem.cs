/*
 * Assault header item built on the prefab without buttons. It exposes two EZData bool properties
 * that drive whether the speedup and cancel buttons are disabled. UpdateData recomputes them from
 * the assault status after the base refresh. The constructor starts speedup disabled until the
 * first update. The two format methods build NGUI color and bold markup from the assault's march
 * and unit counts.
 */
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;
using EZData;

namespace Veltelix
{
    public class AssaultDetailsListTopItem : global::AssaultDetailsListTopItem
    {
        /// <summary>
        /// Each bool is kept in a Property so bound UI reacts to SetValue; the plain bool accessors
        /// just read and write these properties.
        /// </summary>
        readonly Property<bool> _privateSpeedupBtnDisabledProperty = new Property<bool>();
        readonly Property<bool> _privateCancelBtnDisabledProperty = new Property<bool>();

        public AssaultDetailsListTopItem(AssaultData assault, bool showButtons)
            : base(assault, showButtons, "Assault/AssaultDetailsListTopItemWOButtons")
        {
            SpeedupBtnDisabled = true;
        }

        public Property<bool> SpeedupBtnDisabledProperty
        {
            get { return _privateSpeedupBtnDisabledProperty; }
        }

        public bool SpeedupBtnDisabled
        {
            get { return SpeedupBtnDisabledProperty.GetValue(); }
            set { SpeedupBtnDisabledProperty.SetValue(value); }
        }

        public Property<bool> CancelBtnDisabledProperty
        {
            get { return _privateCancelBtnDisabledProperty; }
        }

        public bool CancelBtnDisabled
        {
            get { return CancelBtnDisabledProperty.GetValue(); }
            set { CancelBtnDisabledProperty.SetValue(value); }
        }

        protected override void UpdateData()
        {
            base.UpdateData();

            // Other statuses disable the speedup again; the cancel flag keeps what was last set.
            if (_assaultData.Status == AssaultStatus.AwaitingToStart)
            {
                // Only the awaiting-to-start status turns speedup on, and it disables cancel at
                // the same time.
                SpeedupBtnDisabled = false;
                CancelBtnDisabled = true;
            }
            else
            {
                SpeedupBtnDisabled = true;
            }
        }

        protected override string FormatAssaultMembers()
        {
            // The [-] tags pop colors back off the stack. With 3 of 5 marches, "3/" shows in the
            // highlight color and "5" in the outer text color, all in bold.
            return "[461e1a]" + Language.WarBloc_Dialog.ParticipantsOfOnslaught 
                + " [b][6b3005]" + _assaultData.CurrentMarches + "/[-]" + _assaultData.MaxMarches + "[-][/b]";
        }

        protected override string FormatMilitaryCount()
        {
            // Both unit totals use the shared number formatter with zero decimals and a comma
            // separator, then use the same color split around the slash as the member count.
            return "[461e1a]" + Language.OnslaughtMoreDetailed_Dialog.TotalForces
                + " [b][6b3005]" + Helper.FormatNumberWithSeparator(_assaultData.CurrentUnits, 0, ",", false) + "/[-]"
                + Helper.FormatNumberWithSeparator(_assaultData.MaxUnits, 0, ",", false) + "[-][/b]";
        }
    }
}
