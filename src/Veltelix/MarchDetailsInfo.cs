namespace Veltelix
{
    using Data;
    using EZData;
    using Braredex.Vikings.Server.API;
    using UnityEngine;

    /// <inheritdoc />
    public class MarchDetailsInfo : global::MarchDetailsInfo
    {
        private CommonButton _cancelButton;
        private CommonButton _speedupButton;
        private DynamicControl _buttonSpacing;
        private readonly Property<Vector3> _privateProgressBarPositionProperty = new Property<Vector3>();

        /// <summary>
        /// Initializes a new instance of the <see cref="MarchDetailsInfo" /> class with the specified march.
        /// </summary>
        /// <param name="march">March data.</param>
        public MarchDetailsInfo(MarchBaseData march)
            : base(march)
        {
        }

        /// <summary>
        /// Gets свойство "Позиция прогресс бара".
        /// </summary>
        /// <value>
        /// Свойство "Позиция прогресс бара".
        /// </value>
        public Property<Vector3> ProgressBarPositionProperty
        {
            get
            {
                return this._privateProgressBarPositionProperty;
            }
        }

        /// <summary>
        /// Gets или задаёт позицию прогресс бара.
        /// </summary>
        /// <value>
        /// Позиция прогресс бара.
        /// </value>
        public Vector3 ProgressBarPosition
        {
            get
            {
                return this.ProgressBarPositionProperty.GetValue();
            }

            set
            {
                this.ProgressBarPositionProperty.SetValue(value);
            }
        }

        private bool IsProgressBarMiddlePosition
        {
            set
            {
                if (value)
                {
                    // With no buttons the bar drops to y=-130; otherwise it sits at y=-96.
                    this.ProgressBarPosition = new Vector3(-223, -130);
                }
                else
                {
                    this.ProgressBarPosition = new Vector3(-223, -96);
                }
            }
        }

        /// <inheritdoc />
        protected override void UpdateButtonState()
        {
            base.UpdateButtonState();
            // Speedup goes to the right slot when cancel is also visible, and to the middle slot
            // when it is shown alone.
            this.SpeedupRightVisible = this.SpeedupVisible && this.CancelVisible;
            this.SpeedupMiddleVisible = this.SpeedupVisible && !this.CancelVisible;
            this.IsProgressBarMiddlePosition = !this.SpeedupVisible && !this.CancelVisible;
            // Update refreshes the layout after the base button state and the derived flags
            // change.
            this.Update();
        }
    }
}
