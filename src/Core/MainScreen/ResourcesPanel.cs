/// <summary>The main screen's resources strip.</summary>
public class ResourcesPanel : Control
{
}
