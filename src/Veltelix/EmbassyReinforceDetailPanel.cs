/*
 * Embassy reinforcement detail panel. It places a top border and info block on the background. It
 * puts the army blocks and send-back button in the scroll, and adds no scroll or bottom spacing.
 */
using Braredex.Vikings.Server.API;
using UnityEngine;
using PanelManager = global::PanelManager;
using Point = Zigfrid.EasyDynamicPanels.Point;
using DynamicControl = Zigfrid.EasyDynamicPanels.DynamicControl;
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;

namespace Veltelix
{
    public class EmbassyReinforceDetailPanel : global::EmbassyReinforceDetailPanel
    {
        public EmbassyReinforceDetailPanel()
        {
        }

        /// <summary>
        /// The background has no constructor arguments here, unlike the command center's
        /// BackgroundControl(0, null).
        /// </summary>
        protected override DynamicControl AddBackgroundControl()
        {
            return AddChild(new BackgroundControl());
        }

        protected override void AddTopBorder(DynamicControl bg)
        {
            bg.AddChild(new TopBorderControl(true));
        }

        protected override void AddScrollSpacing(DynamicControl scroll)
        {
            //nothing
        }

        /// <summary>
        /// With a hero, one ReinforceArmyBlock goes in the scroll with true and an empty string. It
        /// is returned to the base class. The bg argument is unused.
        /// </summary>
        protected override DynamicControl AddWithHeroBlocks(DynamicControl bg, Scroll scroll, Data.ReinforceData reinforce)
        {
            return scroll.AddChild(new ReinforceArmyBlock(reinforce, true, string.Empty));
        }

        /// <summary>
        /// Without a hero, a spacer 5 high comes before the units-only block, and nothing is
        /// returned.
        /// </summary>
        protected override void AddWithoutHeroBlocks(DynamicControl bg, Scroll scroll, Data.ReinforceData reinforce)
        {
            scroll.AddChild(new VBorderSpacingControl(5));
            scroll.AddChild(new ReinforceArmyUnitsBlock(reinforce));
        }

        protected override void AddTopBlock(DynamicControl bg, Data.ReinforceData reinforce)
        {
            bg.AddChild(new ReinforceInfoBlock(reinforce));
        }

        /// <summary>
        /// The button goes inside the scroll, after the army blocks.
        /// </summary>
        protected override EmbassySendBackButton AddSendBackButton(DynamicControl bg, DynamicControl scroll)
        {
            return scroll.AddChild<EmbassySendBackButton>();
        }

        protected override void AddBottomSpacing(DynamicControl bg)
        {
            // nothing
        }
    }
}
