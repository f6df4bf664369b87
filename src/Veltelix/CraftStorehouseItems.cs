namespace Veltelix
{
    using Data;
    using DictionaryInfo;
    using Braredex.Vikings.Server.API.Dictionary;

    /// <inheritdoc />
    public class StorehouseMaterialItem : global::StorehouseMaterialItem
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StorehouseMaterialItem" /> class.
        /// </summary>
        /// <param name="material">Material.</param>
        /// <param name="materialData">Material data.</param>
        /// <param name="count">Material count.</param>
        /// <param name="classType">Material class type.</param>
        public StorehouseMaterialItem(Material material, MaterialData materialData, int count, MaterialClassType classType)
            : base(material, materialData, count, classType)
        {
        }

        /// <inheritdoc />
        protected override void SetBackgroundClass()
        {
            // This maps the material class to a ribbon style name. A class not listed keeps the
            // previous BackgroundClass. The same mapping is repeated in BuildingBonusItem, so both
            // must change together.
            switch (this._classType)
            {
                case MaterialClassType.Simple:
                    this.BackgroundClass = "grea_ribbon_title";
                    break;

                case MaterialClassType.Usual:
                    this.BackgroundClass = "white_ribbon_title";
                    break;

                case MaterialClassType.Unusual:
                    this.BackgroundClass = "green_ribbon_title";
                    break;

                case MaterialClassType.Magic:
                    this.BackgroundClass = "blue_ribbon_title";
                    break;

                case MaterialClassType.Epic:
                    this.BackgroundClass = "violete_ribbon_title";
                    break;

                case MaterialClassType.Legendary:
                    this.BackgroundClass = "orange_ribbon_title";
                    break;
            }
        }
    }

    /// <inheritdoc />
    public class StorehouseMaterialsBlock : global::StorehouseMaterialsBlock
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StorehouseMaterialsBlock" /> class with the specified protection type.
        /// </summary>
        /// <param name="type">Protection type.</param>
        public StorehouseMaterialsBlock(Braredex.Vikings.Server.API.Dictionary.ProtectionType type)
            : base(type)
        {
        }

        /// <inheritdoc />
        protected override void AddBetweenItemsSpacing()
        {
        }

        /// <inheritdoc />
        protected override void AddBottomSpacing()
        {
        }
    }
}
