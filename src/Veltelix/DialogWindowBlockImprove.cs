namespace Veltelix
{
    /// <inheritdoc />
    public class BuildingImproveBlockPriceItemWidgetConst
    {
        /// <summary>
        /// Цвет из спецификации для значений.
        /// </summary>
        public const string ValueTextColor = "960000";

        /// <summary>
        /// Цвет из спецификации для заголовков.
        /// </summary>
        public const string CaptionTextColor = "6b3005";

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildingImproveBlockPriceItemWidgetConst" /> class.
        /// </summary>
        public BuildingImproveBlockPriceItemWidgetConst()
        {
        }
    }

    /// <inheritdoc />
    public class BuildingImproveBlockPriceWidgetConst
    {
        /// <summary>
        /// Цвет из спецификации для необходимых ресурсов.
        /// </summary>
        public const string RequiredColor = "960000";

        /// <summary>
        /// Цвет из спецификации для необходимых ресурсов, если ресурсов не хватает.
        /// </summary>
        public const string NotRequiredColor = "461E1A";

        /// <summary>
        /// Имя иконки еды
        /// </summary>
        public const string IconFoodName = "food_icon";

        /// <summary>
        /// Имя иконки дерева
        /// </summary>
        public const string IconWoodName = "wood_icon";

        /// <summary>
        /// Имя иконки железа
        /// </summary>
        public const string IconIronName = "metal_icon";

        /// <summary>
        /// Имя иконки камня
        /// </summary>
        public const string IconStoneName = "stone_icon";

        /// <summary>
        /// Имя иконки серебра
        /// </summary>
        public const string IconSilverName = "silver_icon";

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildingImproveBlockPriceWidgetConst" /> class.
        /// </summary>
        public BuildingImproveBlockPriceWidgetConst()
        {
        }
    }
}
