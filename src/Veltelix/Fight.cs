namespace Veltelix
{
    /// <inheritdoc />
    public class CommandCenterTabDescriptionWithCounterControl : global::CommandCenterTabDescriptionWithCounterControl
    {
        private string _counterCaptionText;

        /// <summary>
        /// Initializes a new instance of the <see cref="CommandCenterTabDescriptionWithCounterControl" /> class with the specified text and counter text.
        /// </summary>
        /// <param name="text">Description text.</param>
        /// <param name="counterCaptionText">
        /// Counter header text.
        /// </param>
        public CommandCenterTabDescriptionWithCounterControl(string text, string counterCaptionText)
            : base(text, counterCaptionText)
        {
            // The caption is stored before UpdateLabel runs, because the label uses it.
            this._counterCaptionText = counterCaptionText;

            this.UpdateLabel();
        }

        /// <inheritdoc />
        public override string UnitsCount
        {
            get
            {
                return base.UnitsCount;
            }

            set
            {
                // Every count change rebuilds the caption, using grey-blue tags for the header and
                // light tags for the number.
                base.UnitsCount = value;
                this.UpdateLabel();
            }
        }

        private void UpdateLabel()
        {
            this.UnitsCaption = "[909bb0]" + this._counterCaptionText + "[-] [c6c2c2]" + this.UnitsCount + "[-]";
        }
    }

    /// <inheritdoc />
    public class CommandCenterGarrisonContent : global::CommandCenterGarrisonContent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommandCenterGarrisonContent" /> class.
        /// </summary>
        public CommandCenterGarrisonContent()
        {
        }

        /// <inheritdoc />
        protected override void PreSpacing()
        {
            this.AddChild(new TopBorderControl(true));
        }

        /// <inheritdoc />
        protected override void PostSpacing()
        {
        }
    }
}
