/*
 * Lays out the world send-units panel. AddBackground adds a top border, then a plain background,
 * and returns that background. Separators add 26 units for the hero and 6 between units, and the
 * scroll gets 18 units. The hero block goes on the background rather than the scroll, and unit
 * counts are wrapped in an NGUI color tag.
 */
namespace Veltelix
{
    public class WorldSendUnitsPanelHelper : IWorldSendUnitsPanelHelper
    {
        public DynamicControl AddBackground(DynamicControl layout)
        {
            layout.AddChild(new TopBorderControl());
            return layout.AddChild(new BackgroundControl());
        }

        public void AddBottomBorder(DynamicControl layout)
        {
        }

        public void AddHeroSeparator(DynamicControl layout)
        {
            layout.AddChild(new VBorderSpacingControl(26));
        }

        public void AddUnitSeparator(DynamicControl layout)
        {
            layout.AddChild(new VBorderSpacingControl(6));
        }

        public void AddScrollTopBorder(DynamicControl layout)
        {
        }

        /// <summary>
        /// The scroll argument is ignored; the hero block is parented to the background.
        /// </summary>
        public DynamicControl GetParentForHeroBlock(Scroll scroll, DynamicControl bg)
        {
            return bg;
        }

        public void AddScrollSpacing(DynamicControl scroll)
        {
            scroll.AddChild(new VBorderSpacingControl(18));
        }

        public void AddHeroBlockToBackground(WorldSendUnitsPanel worldSendUnitsPanel)
        {
            // Only this hook adds the hero block; AddHeroBlockToScroll does nothing.
            worldSendUnitsPanel.AddHeroBlock();
        }

        public void AddHeroBlockToScroll(WorldSendUnitsPanel worldSendUnitsPanel)
        {
        }

        /// <summary>
        /// For example "15" becomes "[c6c2c2]15[-]", which colors the number and then reverts the
        /// color.
        /// </summary>
        public string FormatUnitsNumber(string num)
        {
            return "[c6c2c2]" + num + "[-]";
        }

    }
}
