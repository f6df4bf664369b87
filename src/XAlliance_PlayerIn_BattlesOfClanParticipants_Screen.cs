/*
 * Supplies five localized strings for attack and city defence results, looking each one up in
 * Language.listId by its fixed key whenever the property is read.
 */
using SimpleJson;

public class XAlliance_PlayerIn_BattlesOfClanParticipants_Screen
{
    public string AttackHasBeenUnsuccessful { get { return Language.listId["id2100"]; } }
    public string DefenceOfCityHasBeenUnsuccessful { get { return Language.listId["id2102"]; } }
    public string Win_Name { get { return Language.listId["id2098"]; } }
    public string AttackHasBeenSuccessful { get { return Language.listId["id2099"]; } }
    public string DefenceOfCityHasBeenSuccessful { get { return Language.listId["id2101"]; } }
}
