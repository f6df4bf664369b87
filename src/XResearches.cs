/// <summary>
/// Builds two localized lists for researches, names and descriptions, as SimpleJson.JSONArray
/// objects filled from Language.listId. Each list is created on its first read and kept in a
/// private field, so later reads return that same array object and do not see later changes to the
/// table. Both lists have 114 entries laid out in five blocks of 34, 29, 12, 25 and 14 keys, so
/// index i sits at the same place in matching blocks of both lists; for example index 34 holds
/// id1217 in Name and id1246 in Description_tech. A caller that modifies a returned array changes
/// what every later read gets.
/// </summary>
public class XResearches
{
    /// <summary>
    /// Null until Description_tech is first read; afterwards it holds the filled array, which every
    /// later read returns by reference.
    /// </summary>
    private SimpleJson.JSONArray _Description_tech;
    /// <summary>
    /// Cache for Name with the same lifecycle: null until the first read, then reused.
    /// </summary>
    private SimpleJson.JSONArray _Name;

    /// <summary>
    /// Builds nothing: both arrays stay null until their getters run, so the table only has to be
    /// filled before the first read, not before construction.
    /// </summary>
    public XResearches()
    {
    }

    /// <summary>
    /// The first read costs 114 table lookups; each later read costs only the null check.
    /// </summary>
    public SimpleJson.JSONArray Description_tech
    {
        get
        {
            // A non-null field means the array was already built, and it is returned even if
            // Language.listId has changed since then.
            if (this._Description_tech != null)
            {
                return this._Description_tech;
            }
            // A new array for each instance, so every XResearches object builds and holds its own
            // copy.
            this._Description_tech = new SimpleJson.JSONArray();
            // First block: 34 keys, id233 to id266, filling indices 0 to 33 and matching Name keys
            // id0 to id33.
            this._Description_tech.Add(Language.listId["id233"]);
            this._Description_tech.Add(Language.listId["id234"]);
            this._Description_tech.Add(Language.listId["id235"]);
            this._Description_tech.Add(Language.listId["id236"]);
            this._Description_tech.Add(Language.listId["id237"]);
            this._Description_tech.Add(Language.listId["id238"]);
            this._Description_tech.Add(Language.listId["id239"]);
            this._Description_tech.Add(Language.listId["id240"]);
            this._Description_tech.Add(Language.listId["id241"]);
            this._Description_tech.Add(Language.listId["id242"]);
            this._Description_tech.Add(Language.listId["id243"]);
            this._Description_tech.Add(Language.listId["id244"]);
            this._Description_tech.Add(Language.listId["id245"]);
            this._Description_tech.Add(Language.listId["id246"]);
            this._Description_tech.Add(Language.listId["id247"]);
            this._Description_tech.Add(Language.listId["id248"]);
            this._Description_tech.Add(Language.listId["id249"]);
            this._Description_tech.Add(Language.listId["id250"]);
            this._Description_tech.Add(Language.listId["id251"]);
            this._Description_tech.Add(Language.listId["id252"]);
            this._Description_tech.Add(Language.listId["id253"]);
            this._Description_tech.Add(Language.listId["id254"]);
            this._Description_tech.Add(Language.listId["id255"]);
            this._Description_tech.Add(Language.listId["id256"]);
            this._Description_tech.Add(Language.listId["id257"]);
            this._Description_tech.Add(Language.listId["id258"]);
            this._Description_tech.Add(Language.listId["id259"]);
            this._Description_tech.Add(Language.listId["id260"]);
            this._Description_tech.Add(Language.listId["id261"]);
            this._Description_tech.Add(Language.listId["id262"]);
            this._Description_tech.Add(Language.listId["id263"]);
            this._Description_tech.Add(Language.listId["id264"]);
            this._Description_tech.Add(Language.listId["id265"]);
            this._Description_tech.Add(Language.listId["id266"]);
            // Second block: 29 keys, id1246 to id1274, at indices 34 to 62; the matching Name
            // block is id1217 to id1245.
            this._Description_tech.Add(Language.listId["id1246"]);
            this._Description_tech.Add(Language.listId["id1247"]);
            this._Description_tech.Add(Language.listId["id1248"]);
            this._Description_tech.Add(Language.listId["id1249"]);
            this._Description_tech.Add(Language.listId["id1250"]);
            this._Description_tech.Add(Language.listId["id1251"]);
            this._Description_tech.Add(Language.listId["id1252"]);
            this._Description_tech.Add(Language.listId["id1253"]);
            this._Description_tech.Add(Language.listId["id1254"]);
            this._Description_tech.Add(Language.listId["id1255"]);
            this._Description_tech.Add(Language.listId["id1256"]);
            this._Description_tech.Add(Language.listId["id1257"]);
            this._Description_tech.Add(Language.listId["id1258"]);
            this._Description_tech.Add(Language.listId["id1259"]);
            this._Description_tech.Add(Language.listId["id1260"]);
            this._Description_tech.Add(Language.listId["id1261"]);
            this._Description_tech.Add(Language.listId["id1262"]);
            this._Description_tech.Add(Language.listId["id1263"]);
            this._Description_tech.Add(Language.listId["id1264"]);
            this._Description_tech.Add(Language.listId["id1265"]);
            this._Description_tech.Add(Language.listId["id1266"]);
            this._Description_tech.Add(Language.listId["id1267"]);
            this._Description_tech.Add(Language.listId["id1268"]);
            this._Description_tech.Add(Language.listId["id1269"]);
            this._Description_tech.Add(Language.listId["id1270"]);
            this._Description_tech.Add(Language.listId["id1271"]);
            this._Description_tech.Add(Language.listId["id1272"]);
            this._Description_tech.Add(Language.listId["id1273"]);
            this._Description_tech.Add(Language.listId["id1274"]);
            // Third block: 12 keys, id6164 to id6175, at indices 63 to 74, matching Name keys
            // id6152 to id6163.
            this._Description_tech.Add(Language.listId["id6164"]);
            this._Description_tech.Add(Language.listId["id6165"]);
            this._Description_tech.Add(Language.listId["id6166"]);
            this._Description_tech.Add(Language.listId["id6167"]);
            this._Description_tech.Add(Language.listId["id6168"]);
            this._Description_tech.Add(Language.listId["id6169"]);
            this._Description_tech.Add(Language.listId["id6170"]);
            this._Description_tech.Add(Language.listId["id6171"]);
            this._Description_tech.Add(Language.listId["id6172"]);
            this._Description_tech.Add(Language.listId["id6173"]);
            this._Description_tech.Add(Language.listId["id6174"]);
            this._Description_tech.Add(Language.listId["id6175"]);
            // Fourth block: 25 keys, id7768 to id7792, at indices 75 to 99, matching Name keys
            // id7793 to id7817.
            this._Description_tech.Add(Language.listId["id7768"]);
            this._Description_tech.Add(Language.listId["id7769"]);
            this._Description_tech.Add(Language.listId["id7770"]);
            this._Description_tech.Add(Language.listId["id7771"]);
            this._Description_tech.Add(Language.listId["id7772"]);
            this._Description_tech.Add(Language.listId["id7773"]);
            this._Description_tech.Add(Language.listId["id7774"]);
            this._Description_tech.Add(Language.listId["id7775"]);
            this._Description_tech.Add(Language.listId["id7776"]);
            this._Description_tech.Add(Language.listId["id7777"]);
            this._Description_tech.Add(Language.listId["id7778"]);
            this._Description_tech.Add(Language.listId["id7779"]);
            this._Description_tech.Add(Language.listId["id7780"]);
            this._Description_tech.Add(Language.listId["id7781"]);
            this._Description_tech.Add(Language.listId["id7782"]);
            this._Description_tech.Add(Language.listId["id7783"]);
            this._Description_tech.Add(Language.listId["id7784"]);
            this._Description_tech.Add(Language.listId["id7785"]);
            this._Description_tech.Add(Language.listId["id7786"]);
            this._Description_tech.Add(Language.listId["id7787"]);
            this._Description_tech.Add(Language.listId["id7788"]);
            this._Description_tech.Add(Language.listId["id7789"]);
            this._Description_tech.Add(Language.listId["id7790"]);
            this._Description_tech.Add(Language.listId["id7791"]);
            this._Description_tech.Add(Language.listId["id7792"]);
            // Fifth block: 14 keys, id11835 to id11848, at indices 100 to 113, matching Name keys
            // id11849 to id11862.
            this._Description_tech.Add(Language.listId["id11835"]);
            this._Description_tech.Add(Language.listId["id11836"]);
            this._Description_tech.Add(Language.listId["id11837"]);
            this._Description_tech.Add(Language.listId["id11838"]);
            this._Description_tech.Add(Language.listId["id11839"]);
            this._Description_tech.Add(Language.listId["id11840"]);
            this._Description_tech.Add(Language.listId["id11841"]);
            this._Description_tech.Add(Language.listId["id11842"]);
            this._Description_tech.Add(Language.listId["id11843"]);
            this._Description_tech.Add(Language.listId["id11844"]);
            this._Description_tech.Add(Language.listId["id11845"]);
            this._Description_tech.Add(Language.listId["id11846"]);
            this._Description_tech.Add(Language.listId["id11847"]);
            this._Description_tech.Add(Language.listId["id11848"]);
            // The count here is 114; inserting or removing an Add shifts every later index and
            // breaks the position match with Name unless Name changes in the same way.
            return this._Description_tech;
        }
    }

    /// <summary>
    /// Same cost pattern as Description_tech: 114 lookups on the first read, none afterwards.
    /// </summary>
    public SimpleJson.JSONArray Name
    {
        get
        {
            // Same caching rule as Description_tech: once built, this array object is reused as it
            // is.
            if (this._Name != null)
            {
                return this._Name;
            }
            // Adds run in key order within each block, so an entry's index equals its place in
            // this sequence; for example index 0 is id0 and index 33 is id33.
            this._Name = new SimpleJson.JSONArray();
            this._Name.Add(Language.listId["id0"]);
            this._Name.Add(Language.listId["id1"]);
            this._Name.Add(Language.listId["id2"]);
            this._Name.Add(Language.listId["id3"]);
            this._Name.Add(Language.listId["id4"]);
            this._Name.Add(Language.listId["id5"]);
            this._Name.Add(Language.listId["id6"]);
            this._Name.Add(Language.listId["id7"]);
            this._Name.Add(Language.listId["id8"]);
            this._Name.Add(Language.listId["id9"]);
            this._Name.Add(Language.listId["id10"]);
            this._Name.Add(Language.listId["id11"]);
            this._Name.Add(Language.listId["id12"]);
            this._Name.Add(Language.listId["id13"]);
            this._Name.Add(Language.listId["id14"]);
            this._Name.Add(Language.listId["id15"]);
            this._Name.Add(Language.listId["id16"]);
            this._Name.Add(Language.listId["id17"]);
            this._Name.Add(Language.listId["id18"]);
            this._Name.Add(Language.listId["id19"]);
            this._Name.Add(Language.listId["id20"]);
            this._Name.Add(Language.listId["id21"]);
            this._Name.Add(Language.listId["id22"]);
            this._Name.Add(Language.listId["id23"]);
            this._Name.Add(Language.listId["id24"]);
            this._Name.Add(Language.listId["id25"]);
            this._Name.Add(Language.listId["id26"]);
            this._Name.Add(Language.listId["id27"]);
            this._Name.Add(Language.listId["id28"]);
            this._Name.Add(Language.listId["id29"]);
            this._Name.Add(Language.listId["id30"]);
            this._Name.Add(Language.listId["id31"]);
            this._Name.Add(Language.listId["id32"]);
            this._Name.Add(Language.listId["id33"]);
            // Index 34 starts the second block at id1217, paired by position with id1246 in
            // Description_tech.
            this._Name.Add(Language.listId["id1217"]);
            this._Name.Add(Language.listId["id1218"]);
            this._Name.Add(Language.listId["id1219"]);
            this._Name.Add(Language.listId["id1220"]);
            this._Name.Add(Language.listId["id1221"]);
            this._Name.Add(Language.listId["id1222"]);
            this._Name.Add(Language.listId["id1223"]);
            this._Name.Add(Language.listId["id1224"]);
            this._Name.Add(Language.listId["id1225"]);
            this._Name.Add(Language.listId["id1226"]);
            this._Name.Add(Language.listId["id1227"]);
            this._Name.Add(Language.listId["id1228"]);
            this._Name.Add(Language.listId["id1229"]);
            this._Name.Add(Language.listId["id1230"]);
            this._Name.Add(Language.listId["id1231"]);
            this._Name.Add(Language.listId["id1232"]);
            this._Name.Add(Language.listId["id1233"]);
            this._Name.Add(Language.listId["id1234"]);
            this._Name.Add(Language.listId["id1235"]);
            this._Name.Add(Language.listId["id1236"]);
            this._Name.Add(Language.listId["id1237"]);
            this._Name.Add(Language.listId["id1238"]);
            this._Name.Add(Language.listId["id1239"]);
            this._Name.Add(Language.listId["id1240"]);
            this._Name.Add(Language.listId["id1241"]);
            this._Name.Add(Language.listId["id1242"]);
            this._Name.Add(Language.listId["id1243"]);
            this._Name.Add(Language.listId["id1244"]);
            this._Name.Add(Language.listId["id1245"]);
            // Index 63 is id6152, paired with id6164.
            this._Name.Add(Language.listId["id6152"]);
            this._Name.Add(Language.listId["id6153"]);
            this._Name.Add(Language.listId["id6154"]);
            this._Name.Add(Language.listId["id6155"]);
            this._Name.Add(Language.listId["id6156"]);
            this._Name.Add(Language.listId["id6157"]);
            this._Name.Add(Language.listId["id6158"]);
            this._Name.Add(Language.listId["id6159"]);
            this._Name.Add(Language.listId["id6160"]);
            this._Name.Add(Language.listId["id6161"]);
            this._Name.Add(Language.listId["id6162"]);
            this._Name.Add(Language.listId["id6163"]);
            // Index 75 is id7793, paired with id7768. In this block and the next, the Name keys
            // are higher than the description keys, so key size alone does not tell which list a
            // key belongs to.
            this._Name.Add(Language.listId["id7793"]);
            this._Name.Add(Language.listId["id7794"]);
            this._Name.Add(Language.listId["id7795"]);
            this._Name.Add(Language.listId["id7796"]);
            this._Name.Add(Language.listId["id7797"]);
            this._Name.Add(Language.listId["id7798"]);
            this._Name.Add(Language.listId["id7799"]);
            this._Name.Add(Language.listId["id7800"]);
            this._Name.Add(Language.listId["id7801"]);
            this._Name.Add(Language.listId["id7802"]);
            this._Name.Add(Language.listId["id7803"]);
            this._Name.Add(Language.listId["id7804"]);
            this._Name.Add(Language.listId["id7805"]);
            this._Name.Add(Language.listId["id7806"]);
            this._Name.Add(Language.listId["id7807"]);
            this._Name.Add(Language.listId["id7808"]);
            this._Name.Add(Language.listId["id7809"]);
            this._Name.Add(Language.listId["id7810"]);
            this._Name.Add(Language.listId["id7811"]);
            this._Name.Add(Language.listId["id7812"]);
            this._Name.Add(Language.listId["id7813"]);
            this._Name.Add(Language.listId["id7814"]);
            this._Name.Add(Language.listId["id7815"]);
            this._Name.Add(Language.listId["id7816"]);
            this._Name.Add(Language.listId["id7817"]);
            // Index 100 is id11849, paired with id11835; the last entry, id11862, sits at index
            // 113.
            this._Name.Add(Language.listId["id11849"]);
            this._Name.Add(Language.listId["id11850"]);
            this._Name.Add(Language.listId["id11851"]);
            this._Name.Add(Language.listId["id11852"]);
            this._Name.Add(Language.listId["id11853"]);
            this._Name.Add(Language.listId["id11854"]);
            this._Name.Add(Language.listId["id11855"]);
            this._Name.Add(Language.listId["id11856"]);
            this._Name.Add(Language.listId["id11857"]);
            this._Name.Add(Language.listId["id11858"]);
            this._Name.Add(Language.listId["id11859"]);
            this._Name.Add(Language.listId["id11860"]);
            this._Name.Add(Language.listId["id11861"]);
            this._Name.Add(Language.listId["id11862"]);
            // Returns the cached reference, so a caller's changes to it persist in the cache.
            return this._Name;
        }
    }
}
