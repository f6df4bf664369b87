namespace Veltelix
{
    using Braredex.Vikings.Server.API.Dictionary;

    /// <inheritdoc />
    public class CraftItemsCategory : global::CraftItemsCategory
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CraftItemsCategory" /> class with the specified category type and category name.
        /// </summary>
        /// <param name="categoryType">Protection type.</param>
        /// <param name="categoryName">Name of the category.</param>
        public CraftItemsCategory(ProtectionType categoryType, string categoryName)
            : base(categoryType, categoryName)
        {
        }

        /// <inheritdoc />
        protected override void AddItemSpacing()
        {
            // A 153-unit spacer goes between items in a category; changing it shifts every item
            // row in the list.
            this.AddChild(new VBorderSpacingControl(153));
        }
    }
}
