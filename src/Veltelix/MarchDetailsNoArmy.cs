namespace Veltelix
{
    using EZData;

    /// <inheritdoc />
    public class MarchDetailsNoArmy : global::MarchDetailsNoArmy
    {
        private readonly Property<bool> _privateShowGoToBuildingProperty = new Property<bool>();

        /// <summary>
        /// Initializes a new instance of the <see cref="MarchDetailsNoArmy" /> class with the specified show go to building.
        /// </summary>
        /// <param name="showGoToBuilding">
        /// <c>true</c> to show go to building; otherwise, <c>false</c>.
        /// </param>
        public MarchDetailsNoArmy(bool showGoToBuilding)
            : base(showGoToBuilding)
        {
            // The flag is copied into the bindable property, since the base receives only the raw
            // bool.
            this.ShowGoToBuilding = showGoToBuilding;
        }

        /// <summary>
        /// Gets свойство "Показывать кнопку к башне силы".
        /// </summary>
        /// <value>
        /// Свойство "Показывать кнопку к башне силы".
        /// </value>
        public Property<bool> ShowGoToBuildingProperty
        {
            get
            {
                return this._privateShowGoToBuildingProperty;
            }
        }

        /// <summary>
        /// Gets или задаёт значение, показывать ли кнопку к башне силы.
        /// </summary>
        /// <value>
        /// Значение, показывать ли кнопку к башне силы.
        /// </value>
        public bool ShowGoToBuilding
        {
            get
            {
                return this.ShowGoToBuildingProperty.GetValue();
            }

            set
            {
                this.ShowGoToBuildingProperty.SetValue(value);
            }
        }
    }
}
