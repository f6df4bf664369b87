/// <summary>The main screen's button of active boosts.</summary>
public class BoostButton : Control
{
}
