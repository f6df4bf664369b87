/// <summary>Blocks input to the main screen while shown.</summary>
public class InputBlockerPanel : Control
{
}
