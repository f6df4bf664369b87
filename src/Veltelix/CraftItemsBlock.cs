namespace Veltelix
{
    using Braredex.Vikings.Server.API.Dictionary;

    /// <inheritdoc />
    public class CraftItemsBlock : global::CraftItemsBlock
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CraftItemsBlock" /> class with the specified protection type and armor category.
        /// </summary>
        /// <param name="type">Protection type.</param>
        /// <param name="category">Armor category.</param>
        public CraftItemsBlock(ProtectionType type, ArmorCategory category)
            : base(type, category)
        {
        }

        /// <inheritdoc />
        protected override void AddTopSpacing()
        {
            // The top gap here is 3 units; the bottom override adds nothing, so this skin leaves
            // the base bottom spacing out entirely.
            AddChild(new VBorderSpacingControl(3));
        }

        /// <inheritdoc />
        protected override void AddBottomSpacing()
        {
        }

        /// <inheritdoc />
        protected override void AddTopScrollSpacing(Scroll scroll)
        {
            // Scroll content starts 7 units down inside the scroll itself, not in the block, so
            // the gap scrolls with the items.
            scroll.AddChild(new VBorderSpacingControl(7));
        }
    }
}
