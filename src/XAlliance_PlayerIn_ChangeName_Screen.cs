/// <summary>
/// Alliance rename screen captions. Each property reads the current language table on every access.
/// </summary>
public class XAlliance_PlayerIn_ChangeName_Screen
{
    public string WithHelpOfItemChangeClanNameYouCanChangeTagAndClanName { get { return Language.listId["id12633"]; } }
}
