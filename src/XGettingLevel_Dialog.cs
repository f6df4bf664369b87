/*
 * Supplies the localized texts of the level-up dialog, looking up each fixed key in
 * Language.listId on every read and keeping no state.
 */
using UnityEngine;

public class XGettingLevel_Dialog
{
    public string LevelN
	{
		get
		{
			return Language.listId["id1686"];
		}
	}

	public string YourHeroGot
	{
		get
		{
			return Language.listId["id2857"];
		}
	}

	public string PointsOfSkills
	{
		get
		{
			return Language.listId["id2859"];
		}
	}

	public string NewLevel
	{
		get
		{
			return Language.listId["id2858"];
		}
	}

	public string Reward
	{
		get
		{
			return Language.listId["id1687"];
		}
	}
}
