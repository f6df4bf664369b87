/*
 * March details panel that puts an IoC-resolved info block above a scroll and adds nothing after
 * the army details.
 */
using ControlData = global::Zigfrid.EasyDynamicPanels.ControlData;
using ClientDictionary = global::ClientDictionary;
using CoreBase = global::CoreBase;
using PanelManager = global::PanelManager;

namespace Veltelix
{
    public class CommandCenterMarchDetails : global::CommandCenterMarchDetails
    {
        protected CommandCenterMarchDetails(Data.MarchBaseData march) : base(march)
        {
        }

        /// <summary>
        /// The info block is added before the scroll, so it comes first among the children. The
        /// scroll is kept in _scroll for the base class.
        /// </summary>
        protected override void PrepareControls()
        {
            AddChild(IoCSetup.Resolve<MarchDetailsInfo>(MarchBase));
            _scroll = AddChild<Scroll>();
        }

        protected override void AddAfterDetailsArmySpacing()
        {
            // nothing
        }
    }
}
