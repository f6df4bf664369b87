/// <summary>
/// Hero skill screen captions. Each property reads the current language table on every access.
/// </summary>
public class XPalaceWarrior_AnySkill_Screen
{
    public string Level3Of10 { get { return Language.listId["id12632"]; } }
}
