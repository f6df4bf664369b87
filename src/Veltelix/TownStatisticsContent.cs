namespace Veltelix
{
    /// <inheritdoc />
    public class TownStatisticsContent : global::TownStatisticsContent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TownStatisticsContent" /> class with the specified tab control.
        /// </summary>
        /// <param name="tabControl">Tabs control.</param>
        public TownStatisticsContent(TabControl tabControl)
            : base(tabControl, "EmptyControlWithBackgroundAndTopBorder")
        {
        }

        /// <inheritdoc />
        protected override void TopSpacing()
        {
            this.AddChild(new TopBorderControl(true));
        }

        /// <inheritdoc />
        protected override void ItemsTopSpacing()
        {
            // The items get 4-unit gaps both above and below, inside the scroll.
            this._scroll.AddChild(new VBottomBorderSpacingControl(4));
        }

        /// <inheritdoc />
        protected override void ItemsBottomSpacing()
        {
            this._scroll.AddChild(new VBottomBorderSpacingControl(4));
        }

        /// <inheritdoc />
        protected override void BottomSpacing()
        {
        }
    }
}
