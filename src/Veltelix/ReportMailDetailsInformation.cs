/*
 * Details section of a report mail. It enables its first child UIPanel only while _forward is set,
 * re-applying this after creation and on each Toggle. Columns are built as SpacingControl wrappers
 * holding either a UserDetailsBlock or another empty block.
 */
using System.Collections.Generic;
using Data;
using Braredex.Vikings.Server.API;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix
{
    public class ReportMailDetailsInformation : global::ReportMailDetailsInformation
    {
        public ReportMailDetailsInformation(ReportMailData mail) : base(mail)
        {
        }

        protected override void CreateControls()
        {
            base.CreateControls();
            // This must follow base.CreateControls so the instance exists. Only the first UIPanel
            // found under it is switched.
            Instance.GetComponentInChildren<UIPanel>().enabled = _forward;
        }

        protected override void AddUpSpacing()
        {
            AddChild(new VBorderSpacingControl(3));
        }

        protected override KeyValuePair<DynamicControl, DynamicControl> GetLeftAndRightBlocks(DynamicControl oldLeft, DynamicControl oldRight)
        {
            // The parents of the previous left and right blocks become the new targets.
            return new KeyValuePair<DynamicControl, DynamicControl>(oldLeft.Parent, oldRight.Parent);
        }

        protected override void AddUpSpacing(DynamicControl left, DynamicControl right)
        {
            // Each side gets its own spacing control, so left and right stay aligned.
            left.AddChild(new SpacingControl(382, 5));
            right.AddChild(new SpacingControl(382, 5));
        }

        protected override SpacingControl CreateEmptyBlock()
        {
            return new SpacingControl(382, 0);
        }

        protected override DynamicControl CreateColumn(DynamicControl layout, bool isVisible, bool isVictory, bool isLeft)
        {
            // Each column starts as an empty block added to the layout. The returned control is
            // the inner child, either the details block or a second empty block, not the wrapper.
            var newControl = layout.AddChild(CreateEmptyBlock());
            newControl = isVisible ? newControl.AddChild(new UserDetailsBlock(isVictory, isLeft, true)) : newControl.AddChild(CreateEmptyBlock());
            return newControl;
        }

        public override void Toggle()
        {
            base.Toggle();
            // This is called after base.Toggle so the panel follows whatever value _forward holds
            // once the toggle finishes.
            Instance.GetComponentInChildren<UIPanel>().enabled = _forward;
        }
    }
}
