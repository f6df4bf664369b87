namespace Veltelix
{
    /// <inheritdoc />
    public class StorehouseArmorsBlockContent : global::StorehouseArmorsBlockContent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StorehouseArmorsBlockContent" /> class.
        /// </summary>
        public StorehouseArmorsBlockContent()
        {
        }

        /// <inheritdoc />
        protected override void AddUpSpacing()
        {
            // Only the top of the armor block gets spacing (7 units); the bottom and between-item
            // overrides add nothing.
            this.AddChild(new VBorderSpacingControl(7));
        }

        /// <inheritdoc />
        protected override void AddBottomSpacing()
        {
        }

        /// <inheritdoc />
        protected override void AddBetweenItemsSpacing(Scroll scroll)
        {
        }
    }
}
