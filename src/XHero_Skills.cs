/*
 * Builds four lists of texts from Language.listId and hands them out through read-only properties.
 * Each list is an ordered JSONArray of 78 entries read under fixed keys. Each list is created on
 * its first read, stored in a private field and returned as the same instance on every later read,
 * so its lookups run once per object. The four lists have equal length and place a six-key block
 * at indices 41 to 46 and a 31-key block at 47 to 77, so any index from 0 to 77 is valid in all of
 * them. Callers pick entries by position, which makes the order of the Add calls part of the
 * contract.
 */
using SimpleJson;


public class XHero_Skills
{
	/// <summary>
	/// Cache for Name_ForSkillTree. It is null until the property is first read, then holds the
	/// built array for the life of the object.
	/// </summary>
	private JSONArray _Name_ForSkillTree;

	/// <summary>
	/// Builds the list lazily on first access. Because the result is cached, a later change to
	/// Language.listId is not reflected in an array already built; only a new XHero_Skills instance
	/// picks up new texts.
	/// </summary>
	public JSONArray Name_ForSkillTree
	{
		get
		{
			// A non-null field means building already happened, or at least started, so the
			// lookups are skipped and the stored instance is returned.
			if (_Name_ForSkillTree != null)
			{
				return _Name_ForSkillTree;
			}
			// The field is assigned before any entry is added. If a lookup throws partway through,
			// the field is already non-null, so the next read returns the partly filled array
			// instead of retrying.
			_Name_ForSkillTree = new JSONArray();
			// Position matters: the entry added here becomes index 0. Indices 0 to 40 come from
			// the consecutive keys id7457 to id7497.
			_Name_ForSkillTree.Add(Language.listId["id7457"]);
			_Name_ForSkillTree.Add(Language.listId["id7458"]);
			_Name_ForSkillTree.Add(Language.listId["id7459"]);
			_Name_ForSkillTree.Add(Language.listId["id7460"]);
			_Name_ForSkillTree.Add(Language.listId["id7461"]);
			_Name_ForSkillTree.Add(Language.listId["id7462"]);
			_Name_ForSkillTree.Add(Language.listId["id7463"]);
			_Name_ForSkillTree.Add(Language.listId["id7464"]);
			_Name_ForSkillTree.Add(Language.listId["id7465"]);
			_Name_ForSkillTree.Add(Language.listId["id7466"]);
			_Name_ForSkillTree.Add(Language.listId["id7467"]);
			_Name_ForSkillTree.Add(Language.listId["id7468"]);
			_Name_ForSkillTree.Add(Language.listId["id7469"]);
			_Name_ForSkillTree.Add(Language.listId["id7470"]);
			_Name_ForSkillTree.Add(Language.listId["id7471"]);
			_Name_ForSkillTree.Add(Language.listId["id7472"]);
			_Name_ForSkillTree.Add(Language.listId["id7473"]);
			_Name_ForSkillTree.Add(Language.listId["id7474"]);
			_Name_ForSkillTree.Add(Language.listId["id7475"]);
			_Name_ForSkillTree.Add(Language.listId["id7476"]);
			_Name_ForSkillTree.Add(Language.listId["id7477"]);
			_Name_ForSkillTree.Add(Language.listId["id7478"]);
			_Name_ForSkillTree.Add(Language.listId["id7479"]);
			_Name_ForSkillTree.Add(Language.listId["id7480"]);
			_Name_ForSkillTree.Add(Language.listId["id7481"]);
			_Name_ForSkillTree.Add(Language.listId["id7482"]);
			_Name_ForSkillTree.Add(Language.listId["id7483"]);
			_Name_ForSkillTree.Add(Language.listId["id7484"]);
			_Name_ForSkillTree.Add(Language.listId["id7485"]);
			_Name_ForSkillTree.Add(Language.listId["id7486"]);
			_Name_ForSkillTree.Add(Language.listId["id7487"]);
			_Name_ForSkillTree.Add(Language.listId["id7488"]);
			_Name_ForSkillTree.Add(Language.listId["id7489"]);
			_Name_ForSkillTree.Add(Language.listId["id7490"]);
			_Name_ForSkillTree.Add(Language.listId["id7491"]);
			_Name_ForSkillTree.Add(Language.listId["id7492"]);
			_Name_ForSkillTree.Add(Language.listId["id7493"]);
			_Name_ForSkillTree.Add(Language.listId["id7494"]);
			_Name_ForSkillTree.Add(Language.listId["id7495"]);
			_Name_ForSkillTree.Add(Language.listId["id7496"]);
			_Name_ForSkillTree.Add(Language.listId["id7497"]);
			// Index 41 starts a block of six keys, id7754 to id7759, filling indices 41 to 46.
			// Inserting or removing an Add anywhere above shifts every later index.
			_Name_ForSkillTree.Add(Language.listId["id7754"]);
			_Name_ForSkillTree.Add(Language.listId["id7755"]);
			_Name_ForSkillTree.Add(Language.listId["id7756"]);
			_Name_ForSkillTree.Add(Language.listId["id7757"]);
			_Name_ForSkillTree.Add(Language.listId["id7758"]);
			_Name_ForSkillTree.Add(Language.listId["id7759"]);
			// Indices 47 to 77 come from id11718 to id11748. For example, index 47 reads id11718
			// and index 77 reads id11748.
			_Name_ForSkillTree.Add(Language.listId["id11718"]);
			_Name_ForSkillTree.Add(Language.listId["id11719"]);
			_Name_ForSkillTree.Add(Language.listId["id11720"]);
			_Name_ForSkillTree.Add(Language.listId["id11721"]);
			_Name_ForSkillTree.Add(Language.listId["id11722"]);
			_Name_ForSkillTree.Add(Language.listId["id11723"]);
			_Name_ForSkillTree.Add(Language.listId["id11724"]);
			_Name_ForSkillTree.Add(Language.listId["id11725"]);
			_Name_ForSkillTree.Add(Language.listId["id11726"]);
			_Name_ForSkillTree.Add(Language.listId["id11727"]);
			_Name_ForSkillTree.Add(Language.listId["id11728"]);
			_Name_ForSkillTree.Add(Language.listId["id11729"]);
			_Name_ForSkillTree.Add(Language.listId["id11730"]);
			_Name_ForSkillTree.Add(Language.listId["id11731"]);
			_Name_ForSkillTree.Add(Language.listId["id11732"]);
			_Name_ForSkillTree.Add(Language.listId["id11733"]);
			_Name_ForSkillTree.Add(Language.listId["id11734"]);
			_Name_ForSkillTree.Add(Language.listId["id11735"]);
			_Name_ForSkillTree.Add(Language.listId["id11736"]);
			_Name_ForSkillTree.Add(Language.listId["id11737"]);
			_Name_ForSkillTree.Add(Language.listId["id11738"]);
			_Name_ForSkillTree.Add(Language.listId["id11739"]);
			_Name_ForSkillTree.Add(Language.listId["id11740"]);
			_Name_ForSkillTree.Add(Language.listId["id11741"]);
			_Name_ForSkillTree.Add(Language.listId["id11742"]);
			_Name_ForSkillTree.Add(Language.listId["id11743"]);
			_Name_ForSkillTree.Add(Language.listId["id11744"]);
			_Name_ForSkillTree.Add(Language.listId["id11745"]);
			_Name_ForSkillTree.Add(Language.listId["id11746"]);
			_Name_ForSkillTree.Add(Language.listId["id11747"]);
			_Name_ForSkillTree.Add(Language.listId["id11748"]);
			// Returns the cached field itself, not a copy. An element a caller adds or removes
			// therefore stays in the array for every later reader of this instance.
			return _Name_ForSkillTree;
		}
	}

	/// <summary>
	/// Cache for Name, filled on its first read in the same way as the skill-tree list.
	/// </summary>
	private JSONArray _Name;

	/// <summary>
	/// Same lazy pattern as Name_ForSkillTree: build once, then return the stored instance. Its 78
	/// entries use four key blocks instead of three.
	/// </summary>
	public JSONArray Name
	{
		get
		{
			if (_Name != null)
			{
				return _Name;
			}
			_Name = new JSONArray();
			// Indices 0 to 30 read the consecutive keys id565 to id595.
			_Name.Add(Language.listId["id565"]);
			_Name.Add(Language.listId["id566"]);
			_Name.Add(Language.listId["id567"]);
			_Name.Add(Language.listId["id568"]);
			_Name.Add(Language.listId["id569"]);
			_Name.Add(Language.listId["id570"]);
			_Name.Add(Language.listId["id571"]);
			_Name.Add(Language.listId["id572"]);
			_Name.Add(Language.listId["id573"]);
			_Name.Add(Language.listId["id574"]);
			_Name.Add(Language.listId["id575"]);
			_Name.Add(Language.listId["id576"]);
			_Name.Add(Language.listId["id577"]);
			_Name.Add(Language.listId["id578"]);
			_Name.Add(Language.listId["id579"]);
			_Name.Add(Language.listId["id580"]);
			_Name.Add(Language.listId["id581"]);
			_Name.Add(Language.listId["id582"]);
			_Name.Add(Language.listId["id583"]);
			_Name.Add(Language.listId["id584"]);
			_Name.Add(Language.listId["id585"]);
			_Name.Add(Language.listId["id586"]);
			_Name.Add(Language.listId["id587"]);
			_Name.Add(Language.listId["id588"]);
			_Name.Add(Language.listId["id589"]);
			_Name.Add(Language.listId["id590"]);
			_Name.Add(Language.listId["id591"]);
			_Name.Add(Language.listId["id592"]);
			_Name.Add(Language.listId["id593"]);
			_Name.Add(Language.listId["id594"]);
			_Name.Add(Language.listId["id595"]);
			// Indices 31 to 40 read id3341 to id3350. This brings the count to 41, so the blocks
			// that follow sit at the same indices as in the other three lists.
			_Name.Add(Language.listId["id3341"]);
			_Name.Add(Language.listId["id3342"]);
			_Name.Add(Language.listId["id3343"]);
			_Name.Add(Language.listId["id3344"]);
			_Name.Add(Language.listId["id3345"]);
			_Name.Add(Language.listId["id3346"]);
			_Name.Add(Language.listId["id3347"]);
			_Name.Add(Language.listId["id3348"]);
			_Name.Add(Language.listId["id3349"]);
			_Name.Add(Language.listId["id3350"]);
			// Indices 41 to 46 read id7748 to id7753, the same index range that the six-key blocks
			// occupy in the other lists.
			_Name.Add(Language.listId["id7748"]);
			_Name.Add(Language.listId["id7749"]);
			_Name.Add(Language.listId["id7750"]);
			_Name.Add(Language.listId["id7751"]);
			_Name.Add(Language.listId["id7752"]);
			_Name.Add(Language.listId["id7753"]);
			// Indices 47 to 77 read id11687 to id11717. Worked example: index 47 gives id11687
			// here, id11718 in Name_ForSkillTree, id11656 in Description_short and id11625 in
			// Description.
			_Name.Add(Language.listId["id11687"]);
			_Name.Add(Language.listId["id11688"]);
			_Name.Add(Language.listId["id11689"]);
			_Name.Add(Language.listId["id11690"]);
			_Name.Add(Language.listId["id11691"]);
			_Name.Add(Language.listId["id11692"]);
			_Name.Add(Language.listId["id11693"]);
			_Name.Add(Language.listId["id11694"]);
			_Name.Add(Language.listId["id11695"]);
			_Name.Add(Language.listId["id11696"]);
			_Name.Add(Language.listId["id11697"]);
			_Name.Add(Language.listId["id11698"]);
			_Name.Add(Language.listId["id11699"]);
			_Name.Add(Language.listId["id11700"]);
			_Name.Add(Language.listId["id11701"]);
			_Name.Add(Language.listId["id11702"]);
			_Name.Add(Language.listId["id11703"]);
			_Name.Add(Language.listId["id11704"]);
			_Name.Add(Language.listId["id11705"]);
			_Name.Add(Language.listId["id11706"]);
			_Name.Add(Language.listId["id11707"]);
			_Name.Add(Language.listId["id11708"]);
			_Name.Add(Language.listId["id11709"]);
			_Name.Add(Language.listId["id11710"]);
			_Name.Add(Language.listId["id11711"]);
			_Name.Add(Language.listId["id11712"]);
			_Name.Add(Language.listId["id11713"]);
			_Name.Add(Language.listId["id11714"]);
			_Name.Add(Language.listId["id11715"]);
			_Name.Add(Language.listId["id11716"]);
			_Name.Add(Language.listId["id11717"]);
			return _Name;
		}
	}

	/// <summary>
	/// Cache for Description_short. It stays null until the property is first read.
	/// </summary>
	private JSONArray _Description_short;

	/// <summary>
	/// Built once like the other lists. Its layout matches Name_ForSkillTree: 41 entries, then 6,
	/// then 31.
	/// </summary>
	public JSONArray Description_short
	{
		get
		{
			if (_Description_short != null)
			{
				return _Description_short;
			}
			_Description_short = new JSONArray();
			// Indices 0 to 40 read id6176 to id6216.
			_Description_short.Add(Language.listId["id6176"]);
			_Description_short.Add(Language.listId["id6177"]);
			_Description_short.Add(Language.listId["id6178"]);
			_Description_short.Add(Language.listId["id6179"]);
			_Description_short.Add(Language.listId["id6180"]);
			_Description_short.Add(Language.listId["id6181"]);
			_Description_short.Add(Language.listId["id6182"]);
			_Description_short.Add(Language.listId["id6183"]);
			_Description_short.Add(Language.listId["id6184"]);
			_Description_short.Add(Language.listId["id6185"]);
			_Description_short.Add(Language.listId["id6186"]);
			_Description_short.Add(Language.listId["id6187"]);
			_Description_short.Add(Language.listId["id6188"]);
			_Description_short.Add(Language.listId["id6189"]);
			_Description_short.Add(Language.listId["id6190"]);
			_Description_short.Add(Language.listId["id6191"]);
			_Description_short.Add(Language.listId["id6192"]);
			_Description_short.Add(Language.listId["id6193"]);
			_Description_short.Add(Language.listId["id6194"]);
			_Description_short.Add(Language.listId["id6195"]);
			_Description_short.Add(Language.listId["id6196"]);
			_Description_short.Add(Language.listId["id6197"]);
			_Description_short.Add(Language.listId["id6198"]);
			_Description_short.Add(Language.listId["id6199"]);
			_Description_short.Add(Language.listId["id6200"]);
			_Description_short.Add(Language.listId["id6201"]);
			_Description_short.Add(Language.listId["id6202"]);
			_Description_short.Add(Language.listId["id6203"]);
			_Description_short.Add(Language.listId["id6204"]);
			_Description_short.Add(Language.listId["id6205"]);
			_Description_short.Add(Language.listId["id6206"]);
			_Description_short.Add(Language.listId["id6207"]);
			_Description_short.Add(Language.listId["id6208"]);
			_Description_short.Add(Language.listId["id6209"]);
			_Description_short.Add(Language.listId["id6210"]);
			_Description_short.Add(Language.listId["id6211"]);
			_Description_short.Add(Language.listId["id6212"]);
			_Description_short.Add(Language.listId["id6213"]);
			_Description_short.Add(Language.listId["id6214"]);
			_Description_short.Add(Language.listId["id6215"]);
			_Description_short.Add(Language.listId["id6216"]);
			// Indices 41 to 46 read id7831 to id7836.
			_Description_short.Add(Language.listId["id7831"]);
			_Description_short.Add(Language.listId["id7832"]);
			_Description_short.Add(Language.listId["id7833"]);
			_Description_short.Add(Language.listId["id7834"]);
			_Description_short.Add(Language.listId["id7835"]);
			_Description_short.Add(Language.listId["id7836"]);
			// Indices 47 to 77 read id11656 to id11686.
			_Description_short.Add(Language.listId["id11656"]);
			_Description_short.Add(Language.listId["id11657"]);
			_Description_short.Add(Language.listId["id11658"]);
			_Description_short.Add(Language.listId["id11659"]);
			_Description_short.Add(Language.listId["id11660"]);
			_Description_short.Add(Language.listId["id11661"]);
			_Description_short.Add(Language.listId["id11662"]);
			_Description_short.Add(Language.listId["id11663"]);
			_Description_short.Add(Language.listId["id11664"]);
			_Description_short.Add(Language.listId["id11665"]);
			_Description_short.Add(Language.listId["id11666"]);
			_Description_short.Add(Language.listId["id11667"]);
			_Description_short.Add(Language.listId["id11668"]);
			_Description_short.Add(Language.listId["id11669"]);
			_Description_short.Add(Language.listId["id11670"]);
			_Description_short.Add(Language.listId["id11671"]);
			_Description_short.Add(Language.listId["id11672"]);
			_Description_short.Add(Language.listId["id11673"]);
			_Description_short.Add(Language.listId["id11674"]);
			_Description_short.Add(Language.listId["id11675"]);
			_Description_short.Add(Language.listId["id11676"]);
			_Description_short.Add(Language.listId["id11677"]);
			_Description_short.Add(Language.listId["id11678"]);
			_Description_short.Add(Language.listId["id11679"]);
			_Description_short.Add(Language.listId["id11680"]);
			_Description_short.Add(Language.listId["id11681"]);
			_Description_short.Add(Language.listId["id11682"]);
			_Description_short.Add(Language.listId["id11683"]);
			_Description_short.Add(Language.listId["id11684"]);
			_Description_short.Add(Language.listId["id11685"]);
			_Description_short.Add(Language.listId["id11686"]);
			// Returns the stored instance. After the first complete build, the lookups above never
			// run again for this object.
			return _Description_short;
		}
	}

	/// <summary>
	/// Cache for Description, null until the property is first read.
	/// </summary>
	private JSONArray _Description;

	/// <summary>
	/// Shares Name's four-block layout of 31, 10, 6 and 31 entries, again 78 in total.
	/// </summary>
	public JSONArray Description
	{
		get
		{
			if (_Description != null)
			{
				return _Description;
			}
			_Description = new JSONArray();
			// Indices 0 to 30 read id596 to id626, and indices 31 to 40 read id3351 to id3360. For
			// example, index 31 reads id3351 here and id3341 in Name.
			_Description.Add(Language.listId["id596"]);
			_Description.Add(Language.listId["id597"]);
			_Description.Add(Language.listId["id598"]);
			_Description.Add(Language.listId["id599"]);
			_Description.Add(Language.listId["id600"]);
			_Description.Add(Language.listId["id601"]);
			_Description.Add(Language.listId["id602"]);
			_Description.Add(Language.listId["id603"]);
			_Description.Add(Language.listId["id604"]);
			_Description.Add(Language.listId["id605"]);
			_Description.Add(Language.listId["id606"]);
			_Description.Add(Language.listId["id607"]);
			_Description.Add(Language.listId["id608"]);
			_Description.Add(Language.listId["id609"]);
			_Description.Add(Language.listId["id610"]);
			_Description.Add(Language.listId["id611"]);
			_Description.Add(Language.listId["id612"]);
			_Description.Add(Language.listId["id613"]);
			_Description.Add(Language.listId["id614"]);
			_Description.Add(Language.listId["id615"]);
			_Description.Add(Language.listId["id616"]);
			_Description.Add(Language.listId["id617"]);
			_Description.Add(Language.listId["id618"]);
			_Description.Add(Language.listId["id619"]);
			_Description.Add(Language.listId["id620"]);
			_Description.Add(Language.listId["id621"]);
			_Description.Add(Language.listId["id622"]);
			_Description.Add(Language.listId["id623"]);
			_Description.Add(Language.listId["id624"]);
			_Description.Add(Language.listId["id625"]);
			_Description.Add(Language.listId["id626"]);
			_Description.Add(Language.listId["id3351"]);
			_Description.Add(Language.listId["id3352"]);
			_Description.Add(Language.listId["id3353"]);
			_Description.Add(Language.listId["id3354"]);
			_Description.Add(Language.listId["id3355"]);
			_Description.Add(Language.listId["id3356"]);
			_Description.Add(Language.listId["id3357"]);
			_Description.Add(Language.listId["id3358"]);
			_Description.Add(Language.listId["id3359"]);
			_Description.Add(Language.listId["id3360"]);
			// Indices 41 to 46 read id7760 to id7765.
			_Description.Add(Language.listId["id7760"]);
			_Description.Add(Language.listId["id7761"]);
			_Description.Add(Language.listId["id7762"]);
			_Description.Add(Language.listId["id7763"]);
			_Description.Add(Language.listId["id7764"]);
			_Description.Add(Language.listId["id7765"]);
			// Indices 47 to 77 read id11625 to id11655, so the last index, 77, reads id11655.
			_Description.Add(Language.listId["id11625"]);
			_Description.Add(Language.listId["id11626"]);
			_Description.Add(Language.listId["id11627"]);
			_Description.Add(Language.listId["id11628"]);
			_Description.Add(Language.listId["id11629"]);
			_Description.Add(Language.listId["id11630"]);
			_Description.Add(Language.listId["id11631"]);
			_Description.Add(Language.listId["id11632"]);
			_Description.Add(Language.listId["id11633"]);
			_Description.Add(Language.listId["id11634"]);
			_Description.Add(Language.listId["id11635"]);
			_Description.Add(Language.listId["id11636"]);
			_Description.Add(Language.listId["id11637"]);
			_Description.Add(Language.listId["id11638"]);
			_Description.Add(Language.listId["id11639"]);
			_Description.Add(Language.listId["id11640"]);
			_Description.Add(Language.listId["id11641"]);
			_Description.Add(Language.listId["id11642"]);
			_Description.Add(Language.listId["id11643"]);
			_Description.Add(Language.listId["id11644"]);
			_Description.Add(Language.listId["id11645"]);
			_Description.Add(Language.listId["id11646"]);
			_Description.Add(Language.listId["id11647"]);
			_Description.Add(Language.listId["id11648"]);
			_Description.Add(Language.listId["id11649"]);
			_Description.Add(Language.listId["id11650"]);
			_Description.Add(Language.listId["id11651"]);
			_Description.Add(Language.listId["id11652"]);
			_Description.Add(Language.listId["id11653"]);
			_Description.Add(Language.listId["id11654"]);
			_Description.Add(Language.listId["id11655"]);
			// Reaching this return means all 78 entries were added. A fully built array holds 78
			// entries unless a caller has changed it since.
			return _Description;
		}
	}
}
