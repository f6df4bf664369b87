/*
 * Clearing the completed list switches each item's award button off and arrow on, empties it, then
 * replaces it with a new empty list; additions are ignored while the list is null.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Veltelix
{
    public class QuestListPanel : global::QuestListPanel
    {
        protected override void CleanCompletedList()
        {
            if (CompletedQuestsList != null)
            {
                for (int i = 0; i < CompletedQuestsList.Count; i++)
                {
                    CompletedQuestsList[i].ShowAwardButton = false;
                    CompletedQuestsList[i].ArrowEnable = true;
                }
                CompletedQuestsList.Clear();
            }
            // A new list is assigned even when the old one was just cleared, so
            // CompletedQuestsList is never null after this call.
            CompletedQuestsList = new List<QuestListItem>();
        }

        protected override void AddCompletedQuestToList(QuestListItem quest)
        {
            if (CompletedQuestsList != null)
            {
                CompletedQuestsList.Add(quest);
            }
        }
    }
}
