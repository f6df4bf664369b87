namespace Veltelix
{
    /// <inheritdoc />
    public class RequirementItemContentHelper : IRequirementItemContentHelper
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RequirementItemContentHelper" /> class.
        /// </summary>
        public RequirementItemContentHelper()
        {
        }

        /// <inheritdoc />
        public void AddUpSpacing(DynamicControl bg)
        {
            // The requirement background gets a 7-unit top gap.
            bg.AddChild(new VBorderSpacingControl(7));
        }
    }
}
