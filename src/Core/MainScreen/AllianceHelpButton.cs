/// <summary>The main screen's button of alliance help requests.</summary>
public class AllianceHelpButton : Control
{
}
