/*
 * Hospital heal tab content. The top border is the only frame, and the scroll has a spacer 35
 * high. It toggles the capacity block and scroll from whether the heal queue and the recovery list
 * are empty, and drops the unit selection while a queue exists.
 */
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;
using DynamicControl = global::Zigfrid.EasyDynamicPanels.DynamicControl;
using Point = global::Zigfrid.EasyDynamicPanels.Point;

namespace Veltelix
{
    public class HospitalContent : global::HospitalContent
    {
        public HospitalContent() : base("BuildingsPanel/Hospital/HospitalHealContent")
        {
        }

        protected override void AddTopBorder()
        {
            AddChild(new TopBorderControl(true));
        }

        protected override void AddSpacing()
        {
            // nothing
        }

        protected override void AddBottomBorder()
        {
            // nothing
        }

        protected override void AddScrollSpacing(DynamicControl layout)
        {
            layout.AddChild(new VBorderSpacingControl(35));
        }

        /// <summary>
        /// When either list has entries, the capacity block is shown only if the queue is empty.
        /// Both empty leaves it as it was. The base call then runs, and can change it again.
        /// </summary>
        protected override void UpdateCapacityBlock(bool isQueueListEmpty, bool isRecoveryListEmpty)
        {
            if (!isQueueListEmpty || !isRecoveryListEmpty)
            {
                _hospitalCapacityBlock.Visible = isQueueListEmpty;
            }

            base.UpdateCapacityBlock(isQueueListEmpty, isRecoveryListEmpty);
        }

        /// <summary>
        /// The visibility is set before the base call, so the base sees the updated scroll.
        /// </summary>
        protected override void UpdateScroll(bool isQueueListEmpty)
        {
            _scroll.Visible = isQueueListEmpty;
            base.UpdateScroll(isQueueListEmpty);
        }

        protected override void UpdateProgressBlock(bool isQueueListEmpty, bool isRecoveryListEmpty)
        {
            base.UpdateProgressBlock(isQueueListEmpty, isRecoveryListEmpty);

            // Both lists empty: nothing to clear.
            if (isQueueListEmpty && isRecoveryListEmpty)
            {
                return;
            }

            // For example, queue non-empty and recovery empty: the "selectedUnits" entry is
            // removed from Data after the base has updated.
            if (!isQueueListEmpty)
            {
                Data.Remove("selectedUnits");
            }
        }
    }
}
