namespace Veltelix
{
    /// <summary>
    /// Caption width constant for the start-time panel, set to zero.
    /// </summary>
    public class SelectAssaultStartTimePanelConst
    {
        public const int CaptionWidth = 0;
    }
}
