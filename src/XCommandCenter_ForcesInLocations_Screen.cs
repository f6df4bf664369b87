/*
 * Provides six localized labels as read-only properties; each getter does a fresh Language.listId
 * lookup, so the text follows whatever that table holds when it is read.
 */
using SimpleJson;

public class XCommandCenter_ForcesInLocations_Screen
{
    public string SentReinforcement { get { return Language.listId["id2752"]; } }
    public string Available { get { return Language.listId["id2753"]; } }
    public string HeroIsMissing { get { return Language.listId["id2756"]; } }
    public string Hero { get { return Language.listId["id2754"]; } }
    public string Forces { get { return Language.listId["id2755"]; } }
    public string CollectionOfResources { get { return Language.listId["id2751"]; } }
}
