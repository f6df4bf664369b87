/*
 * Requests content variant that puts a 7-unit vertical spacer above the scroll and nothing below
 * it; the request type goes straight to the base.
 */
using Braredex.Vikings.Server.API;

namespace Veltelix
{
    public class AllianceRequestsPanelContent : global::AllianceRequestsPanelContent
    {
        public AllianceRequestsPanelContent(MessageType requestType) : base(requestType)
        {
        }

        protected override void AddTopScrollSpacing()
        {
            AddChild(new VBorderSpacingControl(7));
        }

        protected override void AddBottomScrollSpacing()
        {
        }
    }
}
