namespace Veltelix
{
    /// <summary>
    /// Positions and widths for the speedup timer and progress bar. There is one value for when a
    /// boost is enabled and one for when it is disabled, so the bar narrows from 730 to 510 when a
    /// boost is shown.
    /// </summary>
    public class SpeedupBlockConst
    {
        public const int TimerPositionBoostEnabled = -196;
        public const int TimerPositionBoostDisabled = -86;
        public const int ProgressWidthBoostEnabled = 510;
        public const int ProgressWidthBoostDisabled = 730;
        public const int ProgressPositionBoostEnabled = -110;
        public const int ProgressPositionBoostDisabled = 0;
    }
}
