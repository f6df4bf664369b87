/// <summary>The main screen's tutorial master.</summary>
public class MasterWidget : Control
{
}
