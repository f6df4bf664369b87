/// <summary>
/// Fixed width and height for the layout of a sentinel item control.
/// </summary>
public class SentinelItemContentConst
{
	public const int ControlWidth = 750;
	public const int ControlHeight = 200;
}
