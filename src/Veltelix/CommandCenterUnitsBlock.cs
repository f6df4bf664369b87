/*
 * Units block that rebuilds its caption as two colored parts, name and unit count, after each
 * units update. It also holds layout constants.
 */
using Point = Zigfrid.EasyDynamicPanels.Point;

namespace Veltelix
{
    public class CommandCenterUnitsBlock : global::CommandCenterUnitsBlock
    {
        /// <summary>
        /// A copy of the raw caption, so each update starts from the plain text rather than the
        /// last formatted caption.
        /// </summary>
        private string _caption;

        public CommandCenterUnitsBlock(string caption, bool showDetails = false, bool isMyUnit = false, bool isDismissal = false)
            : base(caption, showDetails, isMyUnit, isDismissal)
        {
            _caption = caption;
        }

        protected override void UpdateUnits()
        {
            base.UpdateUnits();
            // For example "Army" and a count string "12" give "[909bb0]Army[-] [c6c2c2]12[-]".
            // Each [-] closes the color before it.
            Caption = "[909bb0]" + _caption + "[-] [c6c2c2]" + UnitCountString + "[-]";
        }
    }

    public class CommandCenterUnitsBlockConst
    {
        public const int ContentPosition = -57;
        public const int ContentPositionContless = -105;
        public const int ColumnsCount = 4;
    }
}
