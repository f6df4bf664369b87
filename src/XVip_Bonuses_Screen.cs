/*
 * Supplies localized texts for the VIP bonuses screen. Five plain labels are read from
 * Language.listId on each access. BonusList is a JSONArray of 66 bonus strings built on first read
 * and then reused. The list's order is the order of the Add calls, so any caller that indexes it
 * by position depends on that sequence.
 */
using SimpleJson;

public class XVip_Bonuses_Screen
{
    public string Level { get { return Language.listId["id2944"]; } }
    public string NotEnoughVipPoints { get { return Language.listId["id2946"]; } }
    public string Activated { get { return Language.listId["id2945"]; } }
    public string Win_Name { get { return Language.listId["id2943"]; } }
    public string CurrentLevel { get { return Language.listId["id2947"]; } }

    /// <summary>
    /// Null until BonusList is first read. After that it holds the filled array for the life of the
    /// instance, as nothing else in this class assigns it.
    /// </summary>
    SimpleJson.JSONArray _BonusList;
    public SimpleJson.JSONArray BonusList
    {
        get
        {
            // Later reads return the stored array directly, so the 66 lookups below are skipped
            // and changes to Language.listId after the first read are not reflected.
            if (_BonusList != null) return _BonusList;
            _BonusList = new JSONArray();
            // First block: 28 entries from id3421 through id3448, at indexes 0 to 27.
            _BonusList.Add(Language.listId["id3421"]);
            _BonusList.Add(Language.listId["id3422"]);
            _BonusList.Add(Language.listId["id3423"]);
            _BonusList.Add(Language.listId["id3424"]);
            _BonusList.Add(Language.listId["id3425"]);
            _BonusList.Add(Language.listId["id3426"]);
            _BonusList.Add(Language.listId["id3427"]);
            _BonusList.Add(Language.listId["id3428"]);
            _BonusList.Add(Language.listId["id3429"]);
            _BonusList.Add(Language.listId["id3430"]);
            _BonusList.Add(Language.listId["id3431"]);
            _BonusList.Add(Language.listId["id3432"]);
            _BonusList.Add(Language.listId["id3433"]);
            _BonusList.Add(Language.listId["id3434"]);
            _BonusList.Add(Language.listId["id3435"]);
            _BonusList.Add(Language.listId["id3436"]);
            _BonusList.Add(Language.listId["id3437"]);
            _BonusList.Add(Language.listId["id3438"]);
            _BonusList.Add(Language.listId["id3439"]);
            _BonusList.Add(Language.listId["id3440"]);
            _BonusList.Add(Language.listId["id3441"]);
            _BonusList.Add(Language.listId["id3442"]);
            _BonusList.Add(Language.listId["id3443"]);
            _BonusList.Add(Language.listId["id3444"]);
            _BonusList.Add(Language.listId["id3445"]);
            _BonusList.Add(Language.listId["id3446"]);
            _BonusList.Add(Language.listId["id3447"]);
            _BonusList.Add(Language.listId["id3448"]);

            // Three entries from the separate keys id657, id658 and id1710 fill indexes 28 to 30,
            // so the next block starts at index 31.
            _BonusList.Add(Language.listId["id657"]);
            _BonusList.Add(Language.listId["id658"]);
            _BonusList.Add(Language.listId["id1710"]);

            // Final block of 35 entries, id11554 through id11588, at indexes 31 to 65. For
            // example, id11554 lands at index 31 and id11588 at index 65, for 66 entries in total.
            _BonusList.Add(Language.listId["id11554"]);
            _BonusList.Add(Language.listId["id11555"]);
            _BonusList.Add(Language.listId["id11556"]);
            _BonusList.Add(Language.listId["id11557"]);
            _BonusList.Add(Language.listId["id11558"]);
            _BonusList.Add(Language.listId["id11559"]);
            _BonusList.Add(Language.listId["id11560"]);
            _BonusList.Add(Language.listId["id11561"]);
            _BonusList.Add(Language.listId["id11562"]);
            _BonusList.Add(Language.listId["id11563"]);
            _BonusList.Add(Language.listId["id11564"]);
            _BonusList.Add(Language.listId["id11565"]);
            _BonusList.Add(Language.listId["id11566"]);
            _BonusList.Add(Language.listId["id11567"]);
            _BonusList.Add(Language.listId["id11568"]);
            _BonusList.Add(Language.listId["id11569"]);
            _BonusList.Add(Language.listId["id11570"]);
            _BonusList.Add(Language.listId["id11571"]);
            _BonusList.Add(Language.listId["id11572"]);
            _BonusList.Add(Language.listId["id11573"]);
            _BonusList.Add(Language.listId["id11574"]);
            _BonusList.Add(Language.listId["id11575"]);
            _BonusList.Add(Language.listId["id11576"]);
            _BonusList.Add(Language.listId["id11577"]);
            _BonusList.Add(Language.listId["id11578"]);
            _BonusList.Add(Language.listId["id11579"]);
            _BonusList.Add(Language.listId["id11580"]);
            _BonusList.Add(Language.listId["id11581"]);
            _BonusList.Add(Language.listId["id11582"]);
            _BonusList.Add(Language.listId["id11583"]);
            _BonusList.Add(Language.listId["id11584"]);
            _BonusList.Add(Language.listId["id11585"]);
            _BonusList.Add(Language.listId["id11586"]);
            _BonusList.Add(Language.listId["id11587"]);
            _BonusList.Add(Language.listId["id11588"]);

            // The cached instance is returned by reference, so an edit made through one caller's
            // handle appears in every later read of BonusList.
            return _BonusList;
        }
    }
}
