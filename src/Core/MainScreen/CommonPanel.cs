/// <summary>The main screen's common layer.</summary>
public class CommonPanel : Control
{
}
