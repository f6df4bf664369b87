namespace Veltelix
{
    /// <summary>
    /// Start-time panel that adds a 94-pixel spacer at the bottom of the background and registers
    /// it as a compact control.
    /// </summary>
    class SelectAssaultStartTimePanel : global::SelectAssaultStartTimePanel
    {
        protected override void AddBottomSpacing(DynamicControl bg)
        {
            AddCompactControl(bg.AddChild(new VBorderSpacingControl(94)));
        }
    }
}
