using System.Collections.Generic;

/// <summary>The skin's part of the quest list: its borders, the recommended quest, and the items' icons and spacing.</summary>
public interface IQuestListPanelHelper
{
	string completedIconName { get; }

	Dictionary<QuestCategory, string> categoryIconNames { get; }

	int spaceBetweenItems { get; }

	void AddTopBorder(DynamicControl layout);

	void AddRecommendedQuest(DynamicControl layout);

	/// <summary>Adds the separator under the recommended quest and gives it back.</summary>
	DynamicControl AddRecommendedSeparator(DynamicControl layout);

	void AddBottomBorder(DynamicControl layout);
}
