namespace Veltelix
{
    /// <summary>
    /// Formats the send count against the maximum. When LastCount exceeds the maximum the first
    /// number turns red; for example, 120 of 100 shows "120" in red and "100" in the highlight
    /// color.
    /// </summary>
    class WorldSendAssaultBlock : global::WorldSendAssaultBlock
    {
        protected override string FormatCount(int maxCount)
        {
            string format = LastCount > maxCount ? "[FF1301]{0}[461E1A] / [6B3005]{1}" : "[461E1A]{0} / [6B3005]{1}";
            return string.Format(format, Helper.FormatNumberWithSeparator(LastCount, 0, ",", false),
                Helper.FormatNumberWithSeparator(maxCount, 0, ",", false));
        }
    }
}
