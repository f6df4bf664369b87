/// <summary>The main screen's button of the user's camps.</summary>
public class UserCampButton : Control
{
}
