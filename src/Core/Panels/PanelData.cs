using Zigfrid.EasyDynamicPanels;

/// <summary>The data a panel is opened with.</summary>
public class PanelData : ControlData
{
}
