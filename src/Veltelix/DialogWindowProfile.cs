namespace Veltelix
{
    using Data;

    /// <inheritdoc />
    public class ProfileContainer : global::ProfileContainer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileContainer" /> class with the specified user statistic.
        /// </summary>
        /// <param name="userStatistic">User statistic.</param>
        public ProfileContainer(UserStatistic userStatistic)
            : base(userStatistic)
        {
        }

        /// <inheritdoc />
        protected override void TopSpacing()
        {
            // A 16-unit gap starts the profile, and each info block gets a 2-unit gap.
            this.AddChild(new VBorderSpacingControl(16));
        }

        /// <inheritdoc />
        protected override void ProfileInfoBlockSpacing()
        {
            this.AddChild(new VBorderSpacingControl(2));
        }

        /// <inheritdoc />
        protected override void TownInfoBlockSpacing()
        {
            this.AddChild(new VBorderSpacingControl(2));
        }

        /// <inheritdoc />
        protected override void ProfileHeroBlockSpacing()
        {
            this.AddChild(new VBorderSpacingControl(2));
        }

        /// <inheritdoc />
        protected override void ProfileAllianceBlockSpacing()
        {
            this.AddChild(new VBorderSpacingControl(2));
        }
    }

    /// <inheritdoc />
    public class ProfileContent : global::ProfileContent
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileContent" /> class.
        /// </summary>
        protected ProfileContent()
            : base("EmptyControlWithBackgroundAndTopBorder")
        {
        }

        /// <inheritdoc />
        protected override void FillPanel(UserStatistic stats)
        {
            this.AddChild(new TopBorderControl(true));
            var scroll = this.AddChild<Scroll>();
            // The spacer is added to this control and then also to the scroll, as the return value
            // of AddChild.
            scroll.AddChild(this.AddChild(new VBottomBorderSpacingControl(10)));
            // The container is resolved through IoC with the stats, so the skin's ProfileContainer
            // can be substituted.
            scroll.AddChild(IoCSetup.Resolve<ProfileContainer>(stats));
            // Update runs after all children are added so the panel lays out once with full
            // content.
            this.Update();
        }
    }

    /// <inheritdoc />
    public class ProfileInfoBlock : global::ProfileInfoBlock
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileInfoBlock" /> class with the specified user statistic and prefab name.
        /// </summary>
        /// <param name="userStatistic">User statistic.</param>
        /// <param name="prefab">Prefab name.</param>
        public ProfileInfoBlock(UserStatistic userStatistic, string prefab = null)
            : base(userStatistic, prefab)
        {
        }

        /// <inheritdoc />
        protected override void CreateControls()
        {
            base.CreateControls();
            // The label is set after the base creates the controls, so it overrides the base text.
            this.ChangeNameLabel = Language.Common.ChangeName;
        }
    }
}
