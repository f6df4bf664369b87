namespace Veltelix
{
    using UnityEngine;

    /// <inheritdoc />
    public class CommandCenterMarchDetailPanel : global::CommandCenterMarchDetailPanel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommandCenterMarchDetailPanel" /> class.
        /// </summary>
        public CommandCenterMarchDetailPanel()
        {
        }

        /// <inheritdoc />
        protected override void CreateBackground()
        {
            // The background is stored in _background and gets the top border as a child. The
            // bottom border override adds nothing.
            this._background = this.AddChild(new BackgroundControl(0));
            this._background.AddChild(new TopBorderControl(true));
        }

        /// <inheritdoc />
        protected override void AddBottomBorder()
        {
        }
    }
}
