namespace Veltelix
{
    /// <inheritdoc />
    public class BuildingStoreContent : global::BuildingStoreContent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BuildingStoreContent" /> class.
        /// </summary>
        public BuildingStoreContent()
        {
        }

        /// <inheritdoc />
        protected override void AddTopBorder()
        {
            // The border is added before the spacer, so the 6-unit gap sits under the border.
            this.AddChild(new TopBorderControl(true));
            this.AddChild(new VBorderSpacingControl(6));
        }
    }
}
