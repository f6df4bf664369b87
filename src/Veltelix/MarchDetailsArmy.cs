namespace Veltelix
{
    using Data;
    using EZData;
    using Braredex.Vikings.Server.API;
    using DictionaryInfo;

    /// <inheritdoc />
    public class MarchDetailsArmy : global::MarchDetailsArmy
    {
        private readonly Property<bool> _privateShowGoToWatchTowerProperty = new Property<bool>();
        private readonly Property<bool> _privateNoInfoProperty = new Property<bool>();
        private readonly Property<bool> _privateShowMainBgProperty = new Property<bool>();

        /// <summary>
        /// Initializes a new instance of the <see cref="MarchDetailsArmy" /> class with the specified march.
        /// </summary>
        /// <param name="march">March data.</param>
        public MarchDetailsArmy(MarchBaseData march)
            : base(march)
        {
        }

        /// <summary>
        /// Gets свойство "Показывать кнопку перейти в сторожевую башню силы".
        /// </summary>
        /// <value>
        /// Свойство "Показывать кнопку перейти в сторожевую башню силы".
        /// </value>
        public Property<bool> ShowGoToWatchTowerProperty
        {
            get
            {
                return this._privateShowGoToWatchTowerProperty;
            }
        }

        /// <summary>
        /// Gets или задаёт значение, отображать ли кнопку перейти в сторожевую башню силы.
        /// </summary>
        /// <value>
        /// Значение, отображать ли кнопку перейти в сторожевую башню силы.
        /// </value>
        public bool ShowGoToWatchTower
        {
            get
            {
                return this.ShowGoToWatchTowerProperty.GetValue();
            }

            set
            {
                this.ShowGoToWatchTowerProperty.SetValue(value);
            }
        }

        /// <summary>
        /// Gets свойство "Показывать надпись нет информации".
        /// </summary>
        /// <value>
        /// Свойство "Показывать надпись нет информации".
        /// </value>
        public Property<bool> NoInfoProperty
        {
            get
            {
                return this._privateNoInfoProperty;
            }
        }

        /// <summary>
        /// Gets или задаёт значение, нужно ли показывать надпись нет информации.
        /// </summary>
        /// <value>
        /// Значение, нужно ли показывать надпись нет информации.
        /// </value>
        public bool NoInfo
        {
            get
            {
                return this.NoInfoProperty.GetValue();
            }

            set
            {
                this.NoInfoProperty.SetValue(value);
            }
        }

        /// <summary>
        /// Gets свойство "Показывать задний фон".
        /// </summary>
        /// <value>
        /// Свойство "Показывать задний фон".
        /// </value>
        public Property<bool> ShowMainBgProperty
        {
            get
            {
                return this._privateShowMainBgProperty;
            }
        }

        /// <summary>
        /// Gets или задаёт значение, нужно ли показывать задний фон.
        /// </summary>
        /// <value>
        /// Значение, нужно ли показывать задний фон.
        /// </value>
        public bool ShowMainBg
        {
            get
            {
                return this.ShowMainBgProperty.GetValue();
            }

            set
            {
                this.ShowMainBgProperty.SetValue(value);
            }
        }

        /// <inheritdoc />
        protected override void CreateControls()
        {
            base.CreateControls();

            // For foreign marches, the watchtower level of the march's city decides what is shown.
            // Below level 9 "no info" is shown; levels 9 to 16 show the button; level 17 and above
            // show the full details.
            this.ShowGoToWatchTower = !this.IsMyMarch && this._marchBase.Type == MarchType.March && DataHelper.GetBuildingByType(BuildingType.Watchtower, this._marchBase.CityId).Level < 17;
            this.NoInfo = !this.IsMyMarch && this._marchBase.Type == MarchType.March && DataHelper.GetBuildingByType(BuildingType.Watchtower, this._marchBase.CityId).Level < 9;
            // No info takes priority over the button, so the two are never shown together.
            this.ShowGoToWatchTower = !this.NoInfo && this.ShowGoToWatchTower;
            // The main background is shown only when neither the button nor the no-info notice is
            // shown.
            this.ShowMainBg = !this.ShowGoToWatchTower && !this.NoInfo;
        }
    }
}
