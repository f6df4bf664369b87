/// <summary>The main screen's left panel.</summary>
public class LeftPanel : Control
{
}
