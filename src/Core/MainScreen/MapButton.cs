/// <summary>The main screen's button that switches between city and map.</summary>
public class MapButton : Control
{
}
