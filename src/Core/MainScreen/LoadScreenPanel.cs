/// <summary>The load screen, shown while the game starts.</summary>
public class LoadScreenPanel : Control
{
}
