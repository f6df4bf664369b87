/*
 * Supplies the craft panel's layout hooks. Both top areas get a top border, the scroll gets 6
 * units of leading spacing and no trailing spacing, and the end of progress collapses the active
 * category.
 */
namespace Veltelix
{
    /// <inheritdoc />
    public class CraftContent : global::CraftContent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CraftContent" /> class.
        /// </summary>
        public CraftContent()
            : base("EmptyControlWithBackgroundAndTopBorder")
        {
        }

        /// <inheritdoc />
        protected override void AddTopControl()
        {
            this.AddChild(new TopBorderControl(true));
        }

        /// <inheritdoc />
        protected override void AddTopCategoryControl()
        {
            this.AddChild(new TopBorderControl(true));
        }

        /// <inheritdoc />
        protected override void AddScrollTopSpacing()
        {
            this.AddChild(new VBorderSpacingControl(6));
        }

        /// <inheritdoc />
        protected override void AddScrollBottomSpacing()
        {
        }

        /// <inheritdoc />
        protected override void HideCategoryWhenEndProgress()
        {
            // When progress ends with no category open, the null check turns this into a no-op
            // instead of a null dereference.
            if (this._activeCategory != null)
            {
                this._activeCategory.RemoveSubCategories();
            }
        }
    }
}
