namespace Veltelix
{
    using EZData;
    using UnityEngine;

    /// <inheritdoc />
    public class DetailStatisticsTile : global::DetailStatisticsTile
    {
        private readonly Property<string> _privateValueColorProperty = new Property<string>();

        /// <summary>
        /// Initializes a new instance of the <see cref="DetailStatisticsTile" /> class with the specified surface, caption text, value text, building level and styles.
        /// </summary>
        /// <param name="surface">Tile background surface.</param>
        /// <param name="caption">Caption text.</param>
        /// <param name="value">Value text.</param>
        /// <param name="buildingLevel">Building level.</param>
        /// <param name="isMark">Used marked text.</param>
        /// <param name="isRed">Used red value.</param>
        public DetailStatisticsTile(int surface, string caption, string value, string buildingLevel = "", bool isMark = false, bool isRed = false)
            : base(surface, caption, value, buildingLevel, isMark, false)
        {
            // The base always gets isRed as false; the red or dark colour is applied through
            // ValueColor instead.
            this.ValueColor = isRed ? "#b91d08" : "#461e1a";
        }

        /// <summary>
        /// Gets свойство "Цвет значения".
        /// </summary>
        /// <value>
        /// Свойство "Цвет значения".
        /// </value>
        public Property<string> ValueColorProperty
        {
            get
            {
                return this._privateValueColorProperty;
            }
        }

        /// <summary>
        /// Gets или задаёт значение, означающее цвет значения.
        /// </summary>
        /// <value>
        /// Значение, означающее цвет значения.
        /// </value>
        public string ValueColor
        {
            get
            {
                return this.ValueColorProperty.GetValue();
            }

            set
            {
                this.ValueColorProperty.SetValue(value);
            }
        }

        /// <inheritdoc />
        public override Transform ContentTransform
        {
            get
            {
                // A destroyed or missing Unity instance tests as false, so null is returned
                // instead of accessing its transform.
                return this.Instance ? this.Instance.transform : null;
            }
        }
    }

    /// <inheritdoc />
    public class ResourceStatisticsTileConst
    {
        /// <summary>
        /// Красный цвет.
        /// </summary>
        public const string RedColor = "b91d08";

        /// <summary>
        /// Зеленый цвет.
        /// </summary>
        public const string GreenColor = "461e1a";

        /// <summary>
        /// Initializes a new instance of the <see cref="ResourceStatisticsTileConst" /> class.
        /// </summary>
        public ResourceStatisticsTileConst()
        {
        }
    }
}
