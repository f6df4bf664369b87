/*
 * Reinforcement detail panel whose layout hooks nest controls: a top border, then a background
 * holding an info block and a scroll, with the send-back button inside the scroll. Empty overrides
 * add no spacing or bottom border.
 */
using Braredex.Vikings.Server.API;
using UnityEngine;
using PanelManager = global::PanelManager;
using ClientDictionary = global::ClientDictionary;
using Point = Zigfrid.EasyDynamicPanels.Point;
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;
using DynamicControl = Zigfrid.EasyDynamicPanels.DynamicControl;

namespace Veltelix
{
    public class CommandCenterReinforceDetailPanel : global::CommandCenterReinforceDetailPanel
    {
        public CommandCenterReinforceDetailPanel()
        {
        }

        /// <summary>
        /// The border is added before the background. The background is returned so the base class
        /// uses it as the parent for later blocks.
        /// </summary>
        protected override DynamicControl AddBackground()
        {
            AddChild(new TopBorderControl(true));
            return AddChild(new BackgroundControl(0, null));
        }

        protected override void AddScrollSpacing(DynamicControl layout)
        {
            // nothing
        }

        protected override void AddBackgroundBottomBorder(DynamicControl layout)
        {
            // nothing
        }

        /// <summary>
        /// The info block goes into the background before the scroll, so it appears above it.
        /// </summary>
        protected override Scroll AddScrollAndInfoBlock(DynamicControl bg, Data.ReinforceData reinforceData)
        {
            bg.AddChild(new ReinforceInfoBlock(reinforceData));
            return bg.AddChild<Scroll>();
        }

        /// <summary>
        /// The bg argument is ignored; the button is placed at the end of the scroll's content.
        /// </summary>
        protected override ReinforceSendBackButton AddSendBackButton(DynamicControl bg, DynamicControl scroll)
        {
            return scroll.AddChild<ReinforceSendBackButton>();
        }
    }
}
