/// <summary>
/// Returns two localized texts of a hero-experience purchase screen, each read from Language.listId
/// by a fixed key on every access.
/// </summary>
public class XPalaceWarrior_BuyHeroExperience_Screen
{
    public XPalaceWarrior_BuyHeroExperience_Screen()
    {
    }

    public string PlayerHas
    {
        get
        {
            return Language.listId["id2646"];
        }
    }

    public string Win_Name
    {
        get
        {
            return Language.listId["id2645"];
        }
    }
}
