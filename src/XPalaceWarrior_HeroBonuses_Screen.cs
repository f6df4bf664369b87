/// <summary>
/// Hero bonus group captions. Each property reads the current language table on every access.
/// </summary>
public class XPalaceWarrior_HeroBonuses_Screen
{
    public string Economic { get { return Language.listId["id12628"]; } }
    public string Military { get { return Language.listId["id12629"]; } }
}
