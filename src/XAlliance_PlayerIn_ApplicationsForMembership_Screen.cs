/*
 * Exposes four localized labels, each read from Language.listId by its fixed key on every property
 * access, with no caching.
 */
using SimpleJson;

public class XAlliance_PlayerIn_ApplicationsForMembership_Screen
{
    public string Sent { get { return Language.listId["id2147"]; } }
    public string Coordinates { get { return Language.listId["id2146"]; } }
    public string Win_Name { get { return Language.listId["id2142"]; } }
    public string Power { get { return Language.listId["id2145"]; } }
}
