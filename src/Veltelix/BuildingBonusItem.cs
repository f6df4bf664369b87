namespace Veltelix
{
    using DictionaryInfo;
    using EZData;
    using Braredex.Vikings.Server.API;
    using Braredex.Vikings.Server.API.Dictionary;

    /// <inheritdoc />
    public class BuildingBonusItem : global::BuildingBonusItem
    {
        /// <summary>
        /// The ribbon visibility and colour are bindable properties for the bonus row.
        /// </summary>
        private readonly Property<bool> _privateIsRibbonVisibleProperty = new Property<bool>();
        private readonly Property<string> _privateBackgroundClassProperty = new Property<string>();

        /// <summary>
        /// Initializes a new instance of the <see cref="BuildingBonusItem" /> class with the specified bonus type.
        /// </summary>
        /// <param name="bonusType">Bonus type.</param>
        public BuildingBonusItem(BuildingBonusType bonusType)
            : base(bonusType)
        {
        }

        /// <summary>
        /// Gets свойство "Является ли лента напротив названия камня видимой".
        /// </summary>
        /// <value>
        /// Свойство "Является ли лента напротив названия камня видимой".
        /// </value>
        public Property<bool> IsRibbonVisibleProperty
        {
            get
            {
                return this._privateIsRibbonVisibleProperty;
            }
        }

        /// <summary>
        /// Gets или задаёт значение, означающее видимость ленты напротив названия камня.
        /// </summary>
        /// <value>
        /// Значение, означающее видимость ленты напротив названия камня.
        /// </value>
        public bool IsRibbonVisible
        {
            get
            {
                return this.IsRibbonVisibleProperty.GetValue();
            }

            set
            {
                this.IsRibbonVisibleProperty.SetValue(value);
            }
        }

        /// <summary>
        /// Gets свойство "Цвет ленты напротив названия камня".
        /// </summary>
        /// <value>
        /// Свойство "Цвет ленты напротив названия камня".
        /// </value>
        public Property<string> BackgroundClassProperty
        {
            get
            {
                return this._privateBackgroundClassProperty;
            }
        }

        /// <summary>
        /// Gets или задаёт значение, означающее цвет ленты напротив названия камня.
        /// </summary>
        /// <value>
        /// Значение, означающее цвет ленты напротив названия камня.
        /// </value>
        public string BackgroundClass
        {
            get
            {
                return this.BackgroundClassProperty.GetValue();
            }

            set
            {
                this.BackgroundClassProperty.SetValue(value);
            }
        }

        /// <inheritdoc />
        protected override void InitTextBonus(float value)
        {
            // The ribbon is shown only for the JewelryMaxQuality bonus. All other bonus types hide
            // it and keep the base text.
            this.IsRibbonVisible = this._bonusType == BuildingBonusType.JewelryMaxQuality;
            if (this._bonusType == BuildingBonusType.JewelryMaxQuality)
            {
                // For this bonus, the float value holds a material class number and is cast to
                // pick the ribbon colour. For example, a value of the Magic class gives
                // blue_ribbon_title.
                switch ((MaterialClassType)value)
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

                // The same number indexes StoneClassType, so it has to fall inside that list's
                // range.
                this.CurrentBonusValue = Language.Jewellery_Dialog.StoneClassType[(int)value];
            }
        }
    }
}
