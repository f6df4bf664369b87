/*
 * Tunes the layout of the materials grid. It uses five tiles per line and left-anchored static
 * horizontal layouts, adds a 9 by 10 spacer where the base asks for horizontal spacing, and puts a
 * 13 spacer at the top of the scroll. Bottom spacing and between-item spacing are left empty.
 */
using UnityEngine;

namespace Veltelix
{
    using Server = Braredex.Vikings.Server.API;

    public class MaterialsBlock : global::MaterialsBlock
    {
        protected override void AddUpSpacing()
        {
            // Stored in _topControl instead of being added as a child here.
            _topControl = new VBorderSpacingControl(8);
        }

        protected override void AddBottomSpacing()
        {
        }

        protected override int GetLineCapacity()
        {
            return 5;
        }

        protected override void AddHorizontalLayoutSpacing(DynamicControl layout)
        {
            layout.AddChild(new SpacingControl(9, 10));
        }

        protected override void AddScrollUpSpacing(Scroll scroll)
        {
            scroll.AddChild(new VBorderSpacingControl(13));
        }

        protected override void AddBetweenItemsSpacing(DynamicControl currentLine)
        {
        }

        protected override HorizontalLayout AddHorizontalLayout()
        {
            return new HorizontalLayout(HorizontalAnchor.Left, "LayoutControlStatic");
        }
    }
}
