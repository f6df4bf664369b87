/// <summary>
/// Provides thirteen strings, each read afresh from Language.listId by its own key on every access,
/// with no state kept between reads. Most keys fall in id2186–id2214, and the four Tab_ properties
/// use the consecutive keys id2186–id2189. StatisticsIsAbsent (id3460) and
/// AtThisMomentClanStatisticsIsAbsent (id3404) use separate keys, so changing one text leaves the
/// other as it is.
/// </summary>
public class XAnotherAlliance_Information_Dialog
{
	public string Participants
	{
		get { return Language.listId["id2210"]; }
	}

	public string Tab_Info
	{
		get { return Language.listId["id2186"]; }
	}

	public string Power
	{
		get { return Language.listId["id2209"]; }
	}

	public string LeaderOfClan
	{
		get { return Language.listId["id2208"]; }
	}

	public string TypeOfClan
	{
		get { return Language.listId["id2211"]; }
	}

	public string StatisticsIsAbsent
	{
		get { return Language.listId["id3460"]; }
	}

	public string Tab_ClanWall
	{
		get { return Language.listId["id2188"]; }
	}

	public string PositionInRating
	{
		get { return Language.listId["id2213"]; }
	}

	public string Opened
	{
		get { return Language.listId["id2214"]; }
	}

	public string AtThisMomentClanStatisticsIsAbsent
	{
		get { return Language.listId["id3404"]; }
	}

	public string Tab_ClanMembers
	{
		get { return Language.listId["id2189"]; }
	}

	public string LanguageOfClan
	{
		get { return Language.listId["id2212"]; }
	}

	public string Tab_Statistics
	{
		get { return Language.listId["id2187"]; }
	}
}
