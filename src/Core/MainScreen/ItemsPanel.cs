/// <summary>The main screen's items panel.</summary>
public class ItemsPanel : Control
{
}
