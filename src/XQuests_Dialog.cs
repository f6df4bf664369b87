/*
 * Supplies the localized texts for the quests dialog. The plain string properties read
 * Language.listId on every access. The category list is built once, on first read, and then kept
 * for the instance's lifetime.
 */
using UnityEngine;
using SimpleJson;

public class XQuests_Dialog
{
    /// <summary>
    /// This stays null until QuestsCategory is first read. After that it holds the same array for
    /// every later read.
    /// </summary>
    private JSONArray _QuestsCategory;

	public string Done
	{
		get
		{
			return Language.listId["id1921"];
		}
	}

	public string AvailableQuest
	{
		get
		{
			return Language.listId["id11362"];
		}
	}

	public string Win_Name
	{
		get
		{
			return Language.listId["id1926"];
		}
	}

	public string CompletedQuest
	{
		get
		{
			return Language.listId["id11363"];
		}
	}

	public string Recommended
	{
		get
		{
			return Language.listId["id1920"];
		}
	}

	public string QuestReward
	{
		get
		{
			return Language.listId["id1928"];
		}
	}

	public string Connected_Win_Name
	{
		get
		{
			return Language.listId["id1927"];
		}
	}

	public string RecomendedQuest
	{
		get
		{
			return Language.listId["id11361"];
		}
	}

	public JSONArray QuestsCategory
	{
		get
		{
			// Once the array exists, the same instance is returned. Changes a caller makes to it
			// persist, and later changes to Language.listId are not reflected, unlike with the
			// string properties.
			if (_QuestsCategory != null)
				return _QuestsCategory;

			// The categories are added in a fixed order, so position 0 holds id1091 and position 7
			// holds id1098, eight entries in all.
			_QuestsCategory = new JSONArray();
			_QuestsCategory.Add(Language.listId["id1091"]);
			_QuestsCategory.Add(Language.listId["id1092"]);
			_QuestsCategory.Add(Language.listId["id1093"]);
			_QuestsCategory.Add(Language.listId["id1094"]);
			_QuestsCategory.Add(Language.listId["id1095"]);
			_QuestsCategory.Add(Language.listId["id1096"]);
			_QuestsCategory.Add(Language.listId["id1097"]);
			_QuestsCategory.Add(Language.listId["id1098"]);

			return _QuestsCategory;
		}
	}
}
