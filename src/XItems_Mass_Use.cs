/// <summary>
/// Provides the captions for a mass item use and purchase screen, each read from Language.listId by
/// a fixed key on every access. It also offers longTap_Btns, a four-entry array built on first read
/// and cached.
/// </summary>
public class XItems_Mass_Use
{
    public string useItemCaption { get { return Language.listId["id12012"]; } }
    public string buyAndUseItemCaption { get { return Language.listId["id12018"]; } }
    public string amountItems { get { return Language.listId["id12015"]; } }
    public string buyItemCaption { get { return Language.listId["id12016"]; } }
    public string amountAndPrice { get { return Language.listId["id12007"]; } }
    public string massBuyItems { get { return Language.listId["id12017"]; } }
    public string massUseItems { get { return Language.listId["id12013"]; } }
    public string resultUsing { get { return Language.listId["id12014"]; } }
    public string Buyed { get { return Language.listId["id12345"]; } }
    public string Used { get { return Language.listId["id12344"]; } }
    public string massBuyAndUseItems { get { return Language.listId["id12019"]; } }

    SimpleJson.JSONArray _longTap_Btns;
    public SimpleJson.JSONArray longTap_Btns
    {
        get
        {
            // After the first build, the cached array is returned as is. Position 0 holds the
            // id12008 text and position 3 the id12011 text, both as read at that first call.
            if (_longTap_Btns != null) return _longTap_Btns;
            _longTap_Btns = new SimpleJson.JSONArray();

            _longTap_Btns.Add(Language.listId["id12008"]);
            _longTap_Btns.Add(Language.listId["id12009"]);
            _longTap_Btns.Add(Language.listId["id12010"]);
            _longTap_Btns.Add(Language.listId["id12011"]);
            return _longTap_Btns;
        }
    }
}
