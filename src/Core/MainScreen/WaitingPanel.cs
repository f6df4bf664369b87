/// <summary>Shown while the game waits for the server.</summary>
public class WaitingPanel : Control
{
}
