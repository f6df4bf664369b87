/*
 * Supplies quest list layout parts: a top border, a 1-unit separator returned to the caller, and
 * recommended-quest and bottom-border hooks that add nothing. Maps each quest category to an icon
 * sprite name, with Undefined mapped to an empty string, and gives 3 as the spacing between items.
 */
using System.Collections.Generic;
using UnityEngine;
using EZData;

namespace Veltelix
{
    public class QuestListPanelHelper :IQuestListPanelHelper
    {
        private const string _completedIconName = "quest_ok_icon";
        private const string _recommendedIconName = "icon_47_recozadania";

        private readonly Dictionary<QuestCategory, string> _categoryIconNames
            = new Dictionary<QuestCategory, string>()
        {
            {QuestCategory.Battle, "quest_atack_icon"},
            {QuestCategory.Construct, "quest_build_icon"},
            {QuestCategory.Craft, "icon_49_craft"},
            {QuestCategory.Other, "icon_50_obshie"},
            {QuestCategory.Production, "icon_62_virabotka"},
            {QuestCategory.Research, "quest_research_icon"},
            {QuestCategory.Train, "quest_train_icon"},
            {QuestCategory.Undefined, string.Empty}
        };

        public void AddTopBorder(DynamicControl layout)
        {
            layout.AddChild(new TopBorderControl());
        }

        public void AddRecommendedQuest(DynamicControl layout)
        {
        }

        /// <summary>
        /// The separator is returned so the caller can keep a reference to it.
        /// </summary>
        public DynamicControl AddRecommendedSeparator(DynamicControl layout)
        {
            return layout.AddChild(new VBorderSpacingControl(1));
        }

        public void AddBottomBorder(DynamicControl layout)
        {
        }

        public string completedIconName{ get{ return _completedIconName; } }
        /// <summary>
        /// Returns the same dictionary instance each time, so a caller's change affects every later
        /// lookup.
        /// </summary>
        public Dictionary<QuestCategory, string> categoryIconNames{ get{ return _categoryIconNames; } }
        public int spaceBetweenItems{ get{ return 3; } }
    }
}
