/// <summary>The main screen's button of the user's marches.</summary>
public class UserMarchButton : Control
{
}
