/// <summary>The main screen's progress of current work.</summary>
public class ProgressWidget : Control
{
}
