/*
 * Builds three lists of entries looked up by fixed string keys in Language.listId, each held in a
 * SimpleJson JSONArray. Each public property checks its private backing field. On the first read
 * it creates the array, appends its lookups in a fixed order, stores the array and returns it, and
 * every later read returns that same stored array. The three properties share nothing except the
 * Language.listId table they all read, and they can be called in any order. Name and
 * Description_tech each hold 227 entries and Description_art holds 172, and all three are split
 * into blocks of the same sizes at the same positions up to index 171.
 */
using UnityEngine;
using SimpleJson;

/// <summary>
/// Holds no data until a property is read. Each list is built lazily and cached per instance, so
/// two XItems objects each build and keep their own three arrays, and each object reads
/// Language.listId at most once per list.
/// </summary>
public class XItems
{
	/// <summary>
	/// Cache for Description_art. Null means the list has not been built yet. Nothing in this class
	/// sets it back to null, so its contents stay fixed after the first read.
	/// </summary>
	SimpleJson.JSONArray _Description_art = null;
	/// <summary>
	/// Cache for Name, following the same rule: it starts as null, is filled on the first read of
	/// Name, and is not reset by this class afterwards.
	/// </summary>
	SimpleJson.JSONArray _Name = null;
	/// <summary>
	/// Cache for Description_tech, following the same null-until-first-read rule as the other two
	/// fields.
	/// </summary>
	SimpleJson.JSONArray _Description_tech = null;
	/// <summary>
	/// Does no lookups, so an XItems can be created before Language.listId is populated. The table
	/// only needs to be ready when one of the properties is first read, and each property touches
	/// it independently.
	/// </summary>
	public XItems()
	{

	}

	/// <summary>
	/// Gives the list of 172 entries that callers read by index 0 to 171. Its block layout matches
	/// the first 172 positions of Name and Description_tech, so index k here sits in a block of the
	/// same size as index k in those lists.
	/// </summary>
	public SimpleJson.JSONArray Description_art
	{
		get
		{
			// After the first read, this returns the stored array, so Language.listId is not
			// consulted again for this list and later changes to that table do not show up here.
			// Callers get the shared instance rather than a copy, so adding to or editing the
			// returned array changes what every later reader of this property sees.
			if(_Description_art != null) return _Description_art;
			// The new array is stored in the field before any lookup runs, and the appends below
			// go straight into the cached instance rather than into a local that is assigned at
			// the end.
			_Description_art = new JSONArray();
			// Order of the Add calls defines the index callers use. The first block fills
			// positions 0 to 95 with keys id386 through id481 in steps of one, 96 entries. For
			// example, index 0 holds id386 and index 95 holds id481, and Name and Description_tech
			// also start with 96-entry blocks.
			_Description_art.Add(Language.listId["id386"]);
			_Description_art.Add(Language.listId["id387"]);
			_Description_art.Add(Language.listId["id388"]);
			_Description_art.Add(Language.listId["id389"]);
			_Description_art.Add(Language.listId["id390"]);
			_Description_art.Add(Language.listId["id391"]);
			_Description_art.Add(Language.listId["id392"]);
			_Description_art.Add(Language.listId["id393"]);
			_Description_art.Add(Language.listId["id394"]);
			_Description_art.Add(Language.listId["id395"]);
			_Description_art.Add(Language.listId["id396"]);
			_Description_art.Add(Language.listId["id397"]);
			_Description_art.Add(Language.listId["id398"]);
			_Description_art.Add(Language.listId["id399"]);
			_Description_art.Add(Language.listId["id400"]);
			_Description_art.Add(Language.listId["id401"]);
			_Description_art.Add(Language.listId["id402"]);
			_Description_art.Add(Language.listId["id403"]);
			_Description_art.Add(Language.listId["id404"]);
			_Description_art.Add(Language.listId["id405"]);
			_Description_art.Add(Language.listId["id406"]);
			_Description_art.Add(Language.listId["id407"]);
			_Description_art.Add(Language.listId["id408"]);
			_Description_art.Add(Language.listId["id409"]);
			_Description_art.Add(Language.listId["id410"]);
			_Description_art.Add(Language.listId["id411"]);
			_Description_art.Add(Language.listId["id412"]);
			_Description_art.Add(Language.listId["id413"]);
			_Description_art.Add(Language.listId["id414"]);
			_Description_art.Add(Language.listId["id415"]);
			_Description_art.Add(Language.listId["id416"]);
			_Description_art.Add(Language.listId["id417"]);
			_Description_art.Add(Language.listId["id418"]);
			_Description_art.Add(Language.listId["id419"]);
			_Description_art.Add(Language.listId["id420"]);
			_Description_art.Add(Language.listId["id421"]);
			_Description_art.Add(Language.listId["id422"]);
			_Description_art.Add(Language.listId["id423"]);
			_Description_art.Add(Language.listId["id424"]);
			_Description_art.Add(Language.listId["id425"]);
			_Description_art.Add(Language.listId["id426"]);
			_Description_art.Add(Language.listId["id427"]);
			_Description_art.Add(Language.listId["id428"]);
			_Description_art.Add(Language.listId["id429"]);
			_Description_art.Add(Language.listId["id430"]);
			_Description_art.Add(Language.listId["id431"]);
			_Description_art.Add(Language.listId["id432"]);
			_Description_art.Add(Language.listId["id433"]);
			_Description_art.Add(Language.listId["id434"]);
			_Description_art.Add(Language.listId["id435"]);
			_Description_art.Add(Language.listId["id436"]);
			_Description_art.Add(Language.listId["id437"]);
			_Description_art.Add(Language.listId["id438"]);
			_Description_art.Add(Language.listId["id439"]);
			_Description_art.Add(Language.listId["id440"]);
			_Description_art.Add(Language.listId["id441"]);
			_Description_art.Add(Language.listId["id442"]);
			_Description_art.Add(Language.listId["id443"]);
			_Description_art.Add(Language.listId["id444"]);
			_Description_art.Add(Language.listId["id445"]);
			_Description_art.Add(Language.listId["id446"]);
			_Description_art.Add(Language.listId["id447"]);
			_Description_art.Add(Language.listId["id448"]);
			_Description_art.Add(Language.listId["id449"]);
			_Description_art.Add(Language.listId["id450"]);
			_Description_art.Add(Language.listId["id451"]);
			_Description_art.Add(Language.listId["id452"]);
			_Description_art.Add(Language.listId["id453"]);
			_Description_art.Add(Language.listId["id454"]);
			_Description_art.Add(Language.listId["id455"]);
			_Description_art.Add(Language.listId["id456"]);
			_Description_art.Add(Language.listId["id457"]);
			_Description_art.Add(Language.listId["id458"]);
			_Description_art.Add(Language.listId["id459"]);
			_Description_art.Add(Language.listId["id460"]);
			_Description_art.Add(Language.listId["id461"]);
			_Description_art.Add(Language.listId["id462"]);
			_Description_art.Add(Language.listId["id463"]);
			_Description_art.Add(Language.listId["id464"]);
			_Description_art.Add(Language.listId["id465"]);
			_Description_art.Add(Language.listId["id466"]);
			_Description_art.Add(Language.listId["id467"]);
			_Description_art.Add(Language.listId["id468"]);
			_Description_art.Add(Language.listId["id469"]);
			_Description_art.Add(Language.listId["id470"]);
			_Description_art.Add(Language.listId["id471"]);
			_Description_art.Add(Language.listId["id472"]);
			_Description_art.Add(Language.listId["id473"]);
			_Description_art.Add(Language.listId["id474"]);
			_Description_art.Add(Language.listId["id475"]);
			_Description_art.Add(Language.listId["id476"]);
			_Description_art.Add(Language.listId["id477"]);
			_Description_art.Add(Language.listId["id478"]);
			_Description_art.Add(Language.listId["id479"]);
			_Description_art.Add(Language.listId["id480"]);
			_Description_art.Add(Language.listId["id481"]);
			// Position 96 is this single key. Name and Description_tech also hold single entries
			// at position 96, id2022 and id2023, so the block sizes keep lining up.
			_Description_art.Add(Language.listId["id2021"]);
			// Position 97 is another single key. It pairs by position with id2190 in Name and
			// id2191 in Description_tech. The key number is not in step with the neighbouring
			// lists here, so a key cannot be derived from another list's key by a fixed offset.
			_Description_art.Add(Language.listId["id2192"]);
			// Positions 98 to 101 hold four consecutive keys, id2523 to id2526, matching
			// four-entry blocks in the other two lists.
			_Description_art.Add(Language.listId["id2523"]);
			_Description_art.Add(Language.listId["id2524"]);
			_Description_art.Add(Language.listId["id2525"]);
			_Description_art.Add(Language.listId["id2526"]);
			// Positions 102 to 152 hold 51 consecutive keys, id3081 to id3131. For example,
			// position 102 holds id3081 here, id2979 in Name and id3030 in Description_tech, and
			// position 152 holds id3131 here, id3029 and id3080 there.
			_Description_art.Add(Language.listId["id3081"]);
			_Description_art.Add(Language.listId["id3082"]);
			_Description_art.Add(Language.listId["id3083"]);
			_Description_art.Add(Language.listId["id3084"]);
			_Description_art.Add(Language.listId["id3085"]);
			_Description_art.Add(Language.listId["id3086"]);
			_Description_art.Add(Language.listId["id3087"]);
			_Description_art.Add(Language.listId["id3088"]);
			_Description_art.Add(Language.listId["id3089"]);
			_Description_art.Add(Language.listId["id3090"]);
			_Description_art.Add(Language.listId["id3091"]);
			_Description_art.Add(Language.listId["id3092"]);
			_Description_art.Add(Language.listId["id3093"]);
			_Description_art.Add(Language.listId["id3094"]);
			_Description_art.Add(Language.listId["id3095"]);
			_Description_art.Add(Language.listId["id3096"]);
			_Description_art.Add(Language.listId["id3097"]);
			_Description_art.Add(Language.listId["id3098"]);
			_Description_art.Add(Language.listId["id3099"]);
			_Description_art.Add(Language.listId["id3100"]);
			_Description_art.Add(Language.listId["id3101"]);
			_Description_art.Add(Language.listId["id3102"]);
			_Description_art.Add(Language.listId["id3103"]);
			_Description_art.Add(Language.listId["id3104"]);
			_Description_art.Add(Language.listId["id3105"]);
			_Description_art.Add(Language.listId["id3106"]);
			_Description_art.Add(Language.listId["id3107"]);
			_Description_art.Add(Language.listId["id3108"]);
			_Description_art.Add(Language.listId["id3109"]);
			_Description_art.Add(Language.listId["id3110"]);
			_Description_art.Add(Language.listId["id3111"]);
			_Description_art.Add(Language.listId["id3112"]);
			_Description_art.Add(Language.listId["id3113"]);
			_Description_art.Add(Language.listId["id3114"]);
			_Description_art.Add(Language.listId["id3115"]);
			_Description_art.Add(Language.listId["id3116"]);
			_Description_art.Add(Language.listId["id3117"]);
			_Description_art.Add(Language.listId["id3118"]);
			_Description_art.Add(Language.listId["id3119"]);
			_Description_art.Add(Language.listId["id3120"]);
			_Description_art.Add(Language.listId["id3121"]);
			_Description_art.Add(Language.listId["id3122"]);
			_Description_art.Add(Language.listId["id3123"]);
			_Description_art.Add(Language.listId["id3124"]);
			_Description_art.Add(Language.listId["id3125"]);
			_Description_art.Add(Language.listId["id3126"]);
			_Description_art.Add(Language.listId["id3127"]);
			_Description_art.Add(Language.listId["id3128"]);
			_Description_art.Add(Language.listId["id3129"]);
			_Description_art.Add(Language.listId["id3130"]);
			_Description_art.Add(Language.listId["id3131"]);
			// Positions 153 to 155 hold id1727 to id1729. Key numbers drop back to a lower range
			// here, so the list is ordered only by line order and not by key value.
			_Description_art.Add(Language.listId["id1727"]);
			_Description_art.Add(Language.listId["id1728"]);
			_Description_art.Add(Language.listId["id1729"]);
			// Positions 156 to 165 hold ten consecutive keys, id1739 to id1748, the same size as
			// the matching blocks in Name and Description_tech.
			_Description_art.Add(Language.listId["id1739"]);
			_Description_art.Add(Language.listId["id1740"]);
			_Description_art.Add(Language.listId["id1741"]);
			_Description_art.Add(Language.listId["id1742"]);
			_Description_art.Add(Language.listId["id1743"]);
			_Description_art.Add(Language.listId["id1744"]);
			_Description_art.Add(Language.listId["id1745"]);
			_Description_art.Add(Language.listId["id1746"]);
			_Description_art.Add(Language.listId["id1747"]);
			_Description_art.Add(Language.listId["id1748"]);
			// Positions 166 to 171 hold six keys, id1839 to id1844. This is the last block, so the
			// array ends with 172 entries and valid indexes 0 to 171.
			_Description_art.Add(Language.listId["id1839"]);
			_Description_art.Add(Language.listId["id1840"]);
			_Description_art.Add(Language.listId["id1841"]);
			_Description_art.Add(Language.listId["id1842"]);
			_Description_art.Add(Language.listId["id1843"]);
			_Description_art.Add(Language.listId["id1844"]);
			// Name and Description_tech keep going past position 171, so an index from either of
			// them in the range 172 to 226 falls outside this array.
			return _Description_art;
		}
	}

	/// <summary>
	/// Gives the list of 227 entries that callers read by index 0 to 226. It uses the same
	/// build-once pattern as Description_art and shares its block sizes up to index 171, then
	/// continues with blocks that only Description_tech matches.
	/// </summary>
	public SimpleJson.JSONArray Name
	{
		get
		{
			// Later reads return the cached array. This is the same shared reference every time
			// and is not copied, so callers that modify it affect every other reader.
			if(_Name != null) return _Name;
			// The field is assigned first, and the lookups below append into it in place.
			_Name = new JSONArray();
			// Positions 0 to 19 hold 20 consecutive keys, id34 to id53.
			_Name.Add(Language.listId["id34"]);
			_Name.Add(Language.listId["id35"]);
			_Name.Add(Language.listId["id36"]);
			_Name.Add(Language.listId["id37"]);
			_Name.Add(Language.listId["id38"]);
			_Name.Add(Language.listId["id39"]);
			_Name.Add(Language.listId["id40"]);
			_Name.Add(Language.listId["id41"]);
			_Name.Add(Language.listId["id42"]);
			_Name.Add(Language.listId["id43"]);
			_Name.Add(Language.listId["id44"]);
			_Name.Add(Language.listId["id45"]);
			_Name.Add(Language.listId["id46"]);
			_Name.Add(Language.listId["id47"]);
			_Name.Add(Language.listId["id48"]);
			_Name.Add(Language.listId["id49"]);
			_Name.Add(Language.listId["id50"]);
			_Name.Add(Language.listId["id51"]);
			_Name.Add(Language.listId["id52"]);
			_Name.Add(Language.listId["id53"]);
			// Positions 20 to 95 hold 76 keys, id89 to id164. Keys id54 to id88 are not used, so
			// position 20 holds id89 and not id54. Together with the previous 20 entries, this
			// fills the 96 positions that line up with the first block of each description list.
			_Name.Add(Language.listId["id89"]);
			_Name.Add(Language.listId["id90"]);
			_Name.Add(Language.listId["id91"]);
			_Name.Add(Language.listId["id92"]);
			_Name.Add(Language.listId["id93"]);
			_Name.Add(Language.listId["id94"]);
			_Name.Add(Language.listId["id95"]);
			_Name.Add(Language.listId["id96"]);
			_Name.Add(Language.listId["id97"]);
			_Name.Add(Language.listId["id98"]);
			_Name.Add(Language.listId["id99"]);
			_Name.Add(Language.listId["id100"]);
			_Name.Add(Language.listId["id101"]);
			_Name.Add(Language.listId["id102"]);
			_Name.Add(Language.listId["id103"]);
			_Name.Add(Language.listId["id104"]);
			_Name.Add(Language.listId["id105"]);
			_Name.Add(Language.listId["id106"]);
			_Name.Add(Language.listId["id107"]);
			_Name.Add(Language.listId["id108"]);
			_Name.Add(Language.listId["id109"]);
			_Name.Add(Language.listId["id110"]);
			_Name.Add(Language.listId["id111"]);
			_Name.Add(Language.listId["id112"]);
			_Name.Add(Language.listId["id113"]);
			_Name.Add(Language.listId["id114"]);
			_Name.Add(Language.listId["id115"]);
			_Name.Add(Language.listId["id116"]);
			_Name.Add(Language.listId["id117"]);
			_Name.Add(Language.listId["id118"]);
			_Name.Add(Language.listId["id119"]);
			_Name.Add(Language.listId["id120"]);
			_Name.Add(Language.listId["id121"]);
			_Name.Add(Language.listId["id122"]);
			_Name.Add(Language.listId["id123"]);
			_Name.Add(Language.listId["id124"]);
			_Name.Add(Language.listId["id125"]);
			_Name.Add(Language.listId["id126"]);
			_Name.Add(Language.listId["id127"]);
			_Name.Add(Language.listId["id128"]);
			_Name.Add(Language.listId["id129"]);
			_Name.Add(Language.listId["id130"]);
			_Name.Add(Language.listId["id131"]);
			_Name.Add(Language.listId["id132"]);
			_Name.Add(Language.listId["id133"]);
			_Name.Add(Language.listId["id134"]);
			_Name.Add(Language.listId["id135"]);
			_Name.Add(Language.listId["id136"]);
			_Name.Add(Language.listId["id137"]);
			_Name.Add(Language.listId["id138"]);
			_Name.Add(Language.listId["id139"]);
			_Name.Add(Language.listId["id140"]);
			_Name.Add(Language.listId["id141"]);
			_Name.Add(Language.listId["id142"]);
			_Name.Add(Language.listId["id143"]);
			_Name.Add(Language.listId["id144"]);
			_Name.Add(Language.listId["id145"]);
			_Name.Add(Language.listId["id146"]);
			_Name.Add(Language.listId["id147"]);
			_Name.Add(Language.listId["id148"]);
			_Name.Add(Language.listId["id149"]);
			_Name.Add(Language.listId["id150"]);
			_Name.Add(Language.listId["id151"]);
			_Name.Add(Language.listId["id152"]);
			_Name.Add(Language.listId["id153"]);
			_Name.Add(Language.listId["id154"]);
			_Name.Add(Language.listId["id155"]);
			_Name.Add(Language.listId["id156"]);
			_Name.Add(Language.listId["id157"]);
			_Name.Add(Language.listId["id158"]);
			_Name.Add(Language.listId["id159"]);
			_Name.Add(Language.listId["id160"]);
			_Name.Add(Language.listId["id161"]);
			_Name.Add(Language.listId["id162"]);
			_Name.Add(Language.listId["id163"]);
			_Name.Add(Language.listId["id164"]);
			// Positions 96 and 97 are single keys, id2022 and id2190, and the next four lines fill
			// positions 98 to 101 with id2515 to id2518.
			_Name.Add(Language.listId["id2022"]);
			_Name.Add(Language.listId["id2190"]);
			_Name.Add(Language.listId["id2515"]);
			_Name.Add(Language.listId["id2516"]);
			_Name.Add(Language.listId["id2517"]);
			_Name.Add(Language.listId["id2518"]);
			// Positions 102 to 152 hold 51 consecutive keys, id2979 to id3029, matching the
			// 51-entry blocks in both description lists.
			_Name.Add(Language.listId["id2979"]);
			_Name.Add(Language.listId["id2980"]);
			_Name.Add(Language.listId["id2981"]);
			_Name.Add(Language.listId["id2982"]);
			_Name.Add(Language.listId["id2983"]);
			_Name.Add(Language.listId["id2984"]);
			_Name.Add(Language.listId["id2985"]);
			_Name.Add(Language.listId["id2986"]);
			_Name.Add(Language.listId["id2987"]);
			_Name.Add(Language.listId["id2988"]);
			_Name.Add(Language.listId["id2989"]);
			_Name.Add(Language.listId["id2990"]);
			_Name.Add(Language.listId["id2991"]);
			_Name.Add(Language.listId["id2992"]);
			_Name.Add(Language.listId["id2993"]);
			_Name.Add(Language.listId["id2994"]);
			_Name.Add(Language.listId["id2995"]);
			_Name.Add(Language.listId["id2996"]);
			_Name.Add(Language.listId["id2997"]);
			_Name.Add(Language.listId["id2998"]);
			_Name.Add(Language.listId["id2999"]);
			_Name.Add(Language.listId["id3000"]);
			_Name.Add(Language.listId["id3001"]);
			_Name.Add(Language.listId["id3002"]);
			_Name.Add(Language.listId["id3003"]);
			_Name.Add(Language.listId["id3004"]);
			_Name.Add(Language.listId["id3005"]);
			_Name.Add(Language.listId["id3006"]);
			_Name.Add(Language.listId["id3007"]);
			_Name.Add(Language.listId["id3008"]);
			_Name.Add(Language.listId["id3009"]);
			_Name.Add(Language.listId["id3010"]);
			_Name.Add(Language.listId["id3011"]);
			_Name.Add(Language.listId["id3012"]);
			_Name.Add(Language.listId["id3013"]);
			_Name.Add(Language.listId["id3014"]);
			_Name.Add(Language.listId["id3015"]);
			_Name.Add(Language.listId["id3016"]);
			_Name.Add(Language.listId["id3017"]);
			_Name.Add(Language.listId["id3018"]);
			_Name.Add(Language.listId["id3019"]);
			_Name.Add(Language.listId["id3020"]);
			_Name.Add(Language.listId["id3021"]);
			_Name.Add(Language.listId["id3022"]);
			_Name.Add(Language.listId["id3023"]);
			_Name.Add(Language.listId["id3024"]);
			_Name.Add(Language.listId["id3025"]);
			_Name.Add(Language.listId["id3026"]);
			_Name.Add(Language.listId["id3027"]);
			_Name.Add(Language.listId["id3028"]);
			_Name.Add(Language.listId["id3029"]);
			// Positions 153 to 155 hold id1721 to id1723, a drop back to lower key numbers, as in
			// the other two lists at the same position.
			_Name.Add(Language.listId["id1721"]);
			_Name.Add(Language.listId["id1722"]);
			_Name.Add(Language.listId["id1723"]);
			// Positions 156 to 165 hold ten consecutive keys, id1759 to id1768.
			_Name.Add(Language.listId["id1759"]);
			_Name.Add(Language.listId["id1760"]);
			_Name.Add(Language.listId["id1761"]);
			_Name.Add(Language.listId["id1762"]);
			_Name.Add(Language.listId["id1763"]);
			_Name.Add(Language.listId["id1764"]);
			_Name.Add(Language.listId["id1765"]);
			_Name.Add(Language.listId["id1766"]);
			_Name.Add(Language.listId["id1767"]);
			_Name.Add(Language.listId["id1768"]);
			// Positions 166 to 171 hold id1827 to id1832. This is the last block that
			// Description_art also covers, so reads from this point on have no Description_art
			// counterpart.
			_Name.Add(Language.listId["id1827"]);
			_Name.Add(Language.listId["id1828"]);
			_Name.Add(Language.listId["id1829"]);
			_Name.Add(Language.listId["id1830"]);
			_Name.Add(Language.listId["id1831"]);
			_Name.Add(Language.listId["id1832"]);
			// Positions 172 and 173 start the part shared only with Description_tech, which holds
			// id6129 and id6130 at the same two positions.
			_Name.Add(Language.listId["id6127"]);
			_Name.Add(Language.listId["id6128"]);
			// Positions 174 to 179 hold six keys, id7819 to id7824.
			_Name.Add(Language.listId["id7819"]);
			_Name.Add(Language.listId["id7820"]);
			_Name.Add(Language.listId["id7821"]);
			_Name.Add(Language.listId["id7822"]);
			_Name.Add(Language.listId["id7823"]);
			_Name.Add(Language.listId["id7824"]);
			// Positions 180 to 182 hold three keys, id8095 to id8097.
			_Name.Add(Language.listId["id8095"]);
			_Name.Add(Language.listId["id8096"]);
			_Name.Add(Language.listId["id8097"]);
			// Positions 183 to 188 hold six keys, id8362 to id8367.
			_Name.Add(Language.listId["id8362"]);
			_Name.Add(Language.listId["id8363"]);
			_Name.Add(Language.listId["id8364"]);
			_Name.Add(Language.listId["id8365"]);
			_Name.Add(Language.listId["id8366"]);
			_Name.Add(Language.listId["id8367"]);
			// Positions 189 to 192 hold four keys, id11337 to id11340.
			_Name.Add(Language.listId["id11337"]);
			_Name.Add(Language.listId["id11338"]);
			_Name.Add(Language.listId["id11339"]);
			_Name.Add(Language.listId["id11340"]);
			// Positions 193 to 213 hold 21 consecutive keys, id11803 to id11823. Description_tech
			// fills the same positions with id11782 to id11802, so its keys here are lower than
			// Name's, unlike in the earlier blocks.
			_Name.Add(Language.listId["id11803"]);
			_Name.Add(Language.listId["id11804"]);
			_Name.Add(Language.listId["id11805"]);
			_Name.Add(Language.listId["id11806"]);
			_Name.Add(Language.listId["id11807"]);
			_Name.Add(Language.listId["id11808"]);
			_Name.Add(Language.listId["id11809"]);
			_Name.Add(Language.listId["id11810"]);
			_Name.Add(Language.listId["id11811"]);
			_Name.Add(Language.listId["id11812"]);
			_Name.Add(Language.listId["id11813"]);
			_Name.Add(Language.listId["id11814"]);
			_Name.Add(Language.listId["id11815"]);
			_Name.Add(Language.listId["id11816"]);
			_Name.Add(Language.listId["id11817"]);
			_Name.Add(Language.listId["id11818"]);
			_Name.Add(Language.listId["id11819"]);
			_Name.Add(Language.listId["id11820"]);
			_Name.Add(Language.listId["id11821"]);
			_Name.Add(Language.listId["id11822"]);
			_Name.Add(Language.listId["id11823"]);
			// Positions 214 to 217 hold four keys, id11831 to id11834, skipping id11824 to
			// id11830.
			_Name.Add(Language.listId["id11831"]);
			_Name.Add(Language.listId["id11832"]);
			_Name.Add(Language.listId["id11833"]);
			_Name.Add(Language.listId["id11834"]);
			// Positions 218 to 226 hold nine keys, id11879 to id11887. These are the last entries,
			// which gives 227 in total and a highest valid index of 226.
			_Name.Add(Language.listId["id11879"]);
			_Name.Add(Language.listId["id11880"]);
			_Name.Add(Language.listId["id11881"]);
			_Name.Add(Language.listId["id11882"]);
			_Name.Add(Language.listId["id11883"]);
			_Name.Add(Language.listId["id11884"]);
			_Name.Add(Language.listId["id11885"]);
			_Name.Add(Language.listId["id11886"]);
			_Name.Add(Language.listId["id11887"]);
			return _Name;
		}
	}

	/// <summary>
	/// Gives a list of 227 entries laid out in blocks of the same sizes and positions as Name, so
	/// index k here is in a block the same size as index k in Name. It uses the same build-once,
	/// shared-reference pattern as the other two properties.
	/// </summary>
	public SimpleJson.JSONArray Description_tech
	{
		get
		{
			// Later reads return the cached array without touching Language.listId again. The
			// reference is shared with every caller.
			if(_Description_tech != null) return _Description_tech;
			_Description_tech = new JSONArray();
			// Positions 0 to 95 hold 96 consecutive keys, id290 to id385. For example, index 0
			// holds id290 while Name's index 0 holds id34 and Description_art's holds id386.
			_Description_tech.Add(Language.listId["id290"]);
			_Description_tech.Add(Language.listId["id291"]);
			_Description_tech.Add(Language.listId["id292"]);
			_Description_tech.Add(Language.listId["id293"]);
			_Description_tech.Add(Language.listId["id294"]);
			_Description_tech.Add(Language.listId["id295"]);
			_Description_tech.Add(Language.listId["id296"]);
			_Description_tech.Add(Language.listId["id297"]);
			_Description_tech.Add(Language.listId["id298"]);
			_Description_tech.Add(Language.listId["id299"]);
			_Description_tech.Add(Language.listId["id300"]);
			_Description_tech.Add(Language.listId["id301"]);
			_Description_tech.Add(Language.listId["id302"]);
			_Description_tech.Add(Language.listId["id303"]);
			_Description_tech.Add(Language.listId["id304"]);
			_Description_tech.Add(Language.listId["id305"]);
			_Description_tech.Add(Language.listId["id306"]);
			_Description_tech.Add(Language.listId["id307"]);
			_Description_tech.Add(Language.listId["id308"]);
			_Description_tech.Add(Language.listId["id309"]);
			_Description_tech.Add(Language.listId["id310"]);
			_Description_tech.Add(Language.listId["id311"]);
			_Description_tech.Add(Language.listId["id312"]);
			_Description_tech.Add(Language.listId["id313"]);
			_Description_tech.Add(Language.listId["id314"]);
			_Description_tech.Add(Language.listId["id315"]);
			_Description_tech.Add(Language.listId["id316"]);
			_Description_tech.Add(Language.listId["id317"]);
			_Description_tech.Add(Language.listId["id318"]);
			_Description_tech.Add(Language.listId["id319"]);
			_Description_tech.Add(Language.listId["id320"]);
			_Description_tech.Add(Language.listId["id321"]);
			_Description_tech.Add(Language.listId["id322"]);
			_Description_tech.Add(Language.listId["id323"]);
			_Description_tech.Add(Language.listId["id324"]);
			_Description_tech.Add(Language.listId["id325"]);
			_Description_tech.Add(Language.listId["id326"]);
			_Description_tech.Add(Language.listId["id327"]);
			_Description_tech.Add(Language.listId["id328"]);
			_Description_tech.Add(Language.listId["id329"]);
			_Description_tech.Add(Language.listId["id330"]);
			_Description_tech.Add(Language.listId["id331"]);
			_Description_tech.Add(Language.listId["id332"]);
			_Description_tech.Add(Language.listId["id333"]);
			_Description_tech.Add(Language.listId["id334"]);
			_Description_tech.Add(Language.listId["id335"]);
			_Description_tech.Add(Language.listId["id336"]);
			_Description_tech.Add(Language.listId["id337"]);
			_Description_tech.Add(Language.listId["id338"]);
			_Description_tech.Add(Language.listId["id339"]);
			_Description_tech.Add(Language.listId["id340"]);
			_Description_tech.Add(Language.listId["id341"]);
			_Description_tech.Add(Language.listId["id342"]);
			_Description_tech.Add(Language.listId["id343"]);
			_Description_tech.Add(Language.listId["id344"]);
			_Description_tech.Add(Language.listId["id345"]);
			_Description_tech.Add(Language.listId["id346"]);
			_Description_tech.Add(Language.listId["id347"]);
			_Description_tech.Add(Language.listId["id348"]);
			_Description_tech.Add(Language.listId["id349"]);
			_Description_tech.Add(Language.listId["id350"]);
			_Description_tech.Add(Language.listId["id351"]);
			_Description_tech.Add(Language.listId["id352"]);
			_Description_tech.Add(Language.listId["id353"]);
			_Description_tech.Add(Language.listId["id354"]);
			_Description_tech.Add(Language.listId["id355"]);
			_Description_tech.Add(Language.listId["id356"]);
			_Description_tech.Add(Language.listId["id357"]);
			_Description_tech.Add(Language.listId["id358"]);
			_Description_tech.Add(Language.listId["id359"]);
			_Description_tech.Add(Language.listId["id360"]);
			_Description_tech.Add(Language.listId["id361"]);
			_Description_tech.Add(Language.listId["id362"]);
			_Description_tech.Add(Language.listId["id363"]);
			_Description_tech.Add(Language.listId["id364"]);
			_Description_tech.Add(Language.listId["id365"]);
			_Description_tech.Add(Language.listId["id366"]);
			_Description_tech.Add(Language.listId["id367"]);
			_Description_tech.Add(Language.listId["id368"]);
			_Description_tech.Add(Language.listId["id369"]);
			_Description_tech.Add(Language.listId["id370"]);
			_Description_tech.Add(Language.listId["id371"]);
			_Description_tech.Add(Language.listId["id372"]);
			_Description_tech.Add(Language.listId["id373"]);
			_Description_tech.Add(Language.listId["id374"]);
			_Description_tech.Add(Language.listId["id375"]);
			_Description_tech.Add(Language.listId["id376"]);
			_Description_tech.Add(Language.listId["id377"]);
			_Description_tech.Add(Language.listId["id378"]);
			_Description_tech.Add(Language.listId["id379"]);
			_Description_tech.Add(Language.listId["id380"]);
			_Description_tech.Add(Language.listId["id381"]);
			_Description_tech.Add(Language.listId["id382"]);
			_Description_tech.Add(Language.listId["id383"]);
			_Description_tech.Add(Language.listId["id384"]);
			_Description_tech.Add(Language.listId["id385"]);
			// Positions 96 and 97 are single keys, id2023 and id2191, and the next four lines fill
			// positions 98 to 101 with id2519 to id2522.
			_Description_tech.Add(Language.listId["id2023"]);
			_Description_tech.Add(Language.listId["id2191"]);
			_Description_tech.Add(Language.listId["id2519"]);
			_Description_tech.Add(Language.listId["id2520"]);
			_Description_tech.Add(Language.listId["id2521"]);
			_Description_tech.Add(Language.listId["id2522"]);
			// Positions 102 to 152 hold 51 consecutive keys, id3030 to id3080. By key number the
			// block sits between Name's block, which ends at id3029, and Description_art's, which
			// starts at id3081.
			_Description_tech.Add(Language.listId["id3030"]);
			_Description_tech.Add(Language.listId["id3031"]);
			_Description_tech.Add(Language.listId["id3032"]);
			_Description_tech.Add(Language.listId["id3033"]);
			_Description_tech.Add(Language.listId["id3034"]);
			_Description_tech.Add(Language.listId["id3035"]);
			_Description_tech.Add(Language.listId["id3036"]);
			_Description_tech.Add(Language.listId["id3037"]);
			_Description_tech.Add(Language.listId["id3038"]);
			_Description_tech.Add(Language.listId["id3039"]);
			_Description_tech.Add(Language.listId["id3040"]);
			_Description_tech.Add(Language.listId["id3041"]);
			_Description_tech.Add(Language.listId["id3042"]);
			_Description_tech.Add(Language.listId["id3043"]);
			_Description_tech.Add(Language.listId["id3044"]);
			_Description_tech.Add(Language.listId["id3045"]);
			_Description_tech.Add(Language.listId["id3046"]);
			_Description_tech.Add(Language.listId["id3047"]);
			_Description_tech.Add(Language.listId["id3048"]);
			_Description_tech.Add(Language.listId["id3049"]);
			_Description_tech.Add(Language.listId["id3050"]);
			_Description_tech.Add(Language.listId["id3051"]);
			_Description_tech.Add(Language.listId["id3052"]);
			_Description_tech.Add(Language.listId["id3053"]);
			_Description_tech.Add(Language.listId["id3054"]);
			_Description_tech.Add(Language.listId["id3055"]);
			_Description_tech.Add(Language.listId["id3056"]);
			_Description_tech.Add(Language.listId["id3057"]);
			_Description_tech.Add(Language.listId["id3058"]);
			_Description_tech.Add(Language.listId["id3059"]);
			_Description_tech.Add(Language.listId["id3060"]);
			_Description_tech.Add(Language.listId["id3061"]);
			_Description_tech.Add(Language.listId["id3062"]);
			_Description_tech.Add(Language.listId["id3063"]);
			_Description_tech.Add(Language.listId["id3064"]);
			_Description_tech.Add(Language.listId["id3065"]);
			_Description_tech.Add(Language.listId["id3066"]);
			_Description_tech.Add(Language.listId["id3067"]);
			_Description_tech.Add(Language.listId["id3068"]);
			_Description_tech.Add(Language.listId["id3069"]);
			_Description_tech.Add(Language.listId["id3070"]);
			_Description_tech.Add(Language.listId["id3071"]);
			_Description_tech.Add(Language.listId["id3072"]);
			_Description_tech.Add(Language.listId["id3073"]);
			_Description_tech.Add(Language.listId["id3074"]);
			_Description_tech.Add(Language.listId["id3075"]);
			_Description_tech.Add(Language.listId["id3076"]);
			_Description_tech.Add(Language.listId["id3077"]);
			_Description_tech.Add(Language.listId["id3078"]);
			_Description_tech.Add(Language.listId["id3079"]);
			_Description_tech.Add(Language.listId["id3080"]);
			// Positions 153 to 155 hold id1724 to id1726.
			_Description_tech.Add(Language.listId["id1724"]);
			_Description_tech.Add(Language.listId["id1725"]);
			_Description_tech.Add(Language.listId["id1726"]);
			// Positions 156 to 165 hold ten consecutive keys, id1749 to id1758.
			_Description_tech.Add(Language.listId["id1749"]);
			_Description_tech.Add(Language.listId["id1750"]);
			_Description_tech.Add(Language.listId["id1751"]);
			_Description_tech.Add(Language.listId["id1752"]);
			_Description_tech.Add(Language.listId["id1753"]);
			_Description_tech.Add(Language.listId["id1754"]);
			_Description_tech.Add(Language.listId["id1755"]);
			_Description_tech.Add(Language.listId["id1756"]);
			_Description_tech.Add(Language.listId["id1757"]);
			_Description_tech.Add(Language.listId["id1758"]);
			// Positions 166 to 171 hold id1833 to id1838. This is the last block that
			// Description_art has a counterpart for.
			_Description_tech.Add(Language.listId["id1833"]);
			_Description_tech.Add(Language.listId["id1834"]);
			_Description_tech.Add(Language.listId["id1835"]);
			_Description_tech.Add(Language.listId["id1836"]);
			_Description_tech.Add(Language.listId["id1837"]);
			_Description_tech.Add(Language.listId["id1838"]);
			// Positions 172 to 182 hold id6129 and id6130, then id7825 to id7830, then id8098 to
			// id8100. That is 11 entries, matching Name's 11 entries at the same positions.
			_Description_tech.Add(Language.listId["id6129"]);
			_Description_tech.Add(Language.listId["id6130"]);
			_Description_tech.Add(Language.listId["id7825"]);
			_Description_tech.Add(Language.listId["id7826"]);
			_Description_tech.Add(Language.listId["id7827"]);
			_Description_tech.Add(Language.listId["id7828"]);
			_Description_tech.Add(Language.listId["id7829"]);
			_Description_tech.Add(Language.listId["id7830"]);
			_Description_tech.Add(Language.listId["id8098"]);
			_Description_tech.Add(Language.listId["id8099"]);
			_Description_tech.Add(Language.listId["id8100"]);
			// Positions 183 to 192 hold id8368 to id8373 followed by id11341 to id11344, ten
			// entries that match Name's six-entry and four-entry blocks.
			_Description_tech.Add(Language.listId["id8368"]);
			_Description_tech.Add(Language.listId["id8369"]);
			_Description_tech.Add(Language.listId["id8370"]);
			_Description_tech.Add(Language.listId["id8371"]);
			_Description_tech.Add(Language.listId["id8372"]);
			_Description_tech.Add(Language.listId["id8373"]);
			_Description_tech.Add(Language.listId["id11341"]);
			_Description_tech.Add(Language.listId["id11342"]);
			_Description_tech.Add(Language.listId["id11343"]);
			_Description_tech.Add(Language.listId["id11344"]);
			// Positions 193 to 213 hold 21 consecutive keys, id11782 to id11802, the same count as
			// Name's block starting at id11803.
			_Description_tech.Add(Language.listId["id11782"]);
			_Description_tech.Add(Language.listId["id11783"]);
			_Description_tech.Add(Language.listId["id11784"]);
			_Description_tech.Add(Language.listId["id11785"]);
			_Description_tech.Add(Language.listId["id11786"]);
			_Description_tech.Add(Language.listId["id11787"]);
			_Description_tech.Add(Language.listId["id11788"]);
			_Description_tech.Add(Language.listId["id11789"]);
			_Description_tech.Add(Language.listId["id11790"]);
			_Description_tech.Add(Language.listId["id11791"]);
			_Description_tech.Add(Language.listId["id11792"]);
			_Description_tech.Add(Language.listId["id11793"]);
			_Description_tech.Add(Language.listId["id11794"]);
			_Description_tech.Add(Language.listId["id11795"]);
			_Description_tech.Add(Language.listId["id11796"]);
			_Description_tech.Add(Language.listId["id11797"]);
			_Description_tech.Add(Language.listId["id11798"]);
			_Description_tech.Add(Language.listId["id11799"]);
			_Description_tech.Add(Language.listId["id11800"]);
			_Description_tech.Add(Language.listId["id11801"]);
			_Description_tech.Add(Language.listId["id11802"]);
			// Positions 214 to 217 hold four keys, id11827 to id11830.
			_Description_tech.Add(Language.listId["id11827"]);
			_Description_tech.Add(Language.listId["id11828"]);
			_Description_tech.Add(Language.listId["id11829"]);
			_Description_tech.Add(Language.listId["id11830"]);
			// Positions 218 to 226 hold nine keys, id11888 to id11896. They end the list at 227
			// entries, the same count as Name, so both lists accept indexes 0 to 226.
			_Description_tech.Add(Language.listId["id11888"]);
			_Description_tech.Add(Language.listId["id11889"]);
			_Description_tech.Add(Language.listId["id11890"]);
			_Description_tech.Add(Language.listId["id11891"]);
			_Description_tech.Add(Language.listId["id11892"]);
			_Description_tech.Add(Language.listId["id11893"]);
			_Description_tech.Add(Language.listId["id11894"]);
			_Description_tech.Add(Language.listId["id11895"]);
			_Description_tech.Add(Language.listId["id11896"]);
			return _Description_tech;
		}
	}
}
