/*
 * Three localized labels, each fetched from Language.listId by its fixed key on every read.
 */
using SimpleJson;

public class XHelp_Dialog
{
    public string CityOfPlayer { get { return Language.listId["id2843"]; } }
    public string Buildings { get { return Language.listId["id2844"]; } }
    public string Forces { get { return Language.listId["id2845"]; } }
}
