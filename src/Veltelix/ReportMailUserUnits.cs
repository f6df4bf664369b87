/*
 * Shows a party's units in a battle report, using either a reinforcement layout or a loot layout
 * chosen by IsReinforcement. The flag is set in the constructor and bound through its Property. It
 * picks the child container used as content and the title height added to the size. Loss and
 * attack messages are built from localized strings with NGUI color tags.
 */
using EZData;
using Braredex.Vikings.Server.API;
using UnityEngine;

namespace Veltelix
{
    public class ReportMailUserUnits : global::ReportMailUserUnits
    {
		private readonly Property<bool> _privateIsReinforcementProperty = new Property<bool>();

        public ReportMailUserUnits(bool attacker, int lineCount = 3, bool reinforcement = false,
								   bool spy = false)
			: base(attacker, lineCount, reinforcement, spy)
		{
			IsReinforcement = reinforcement;
		}

	    public Property<bool> IsReinforcementProperty
	    {
		    get { return _privateIsReinforcementProperty; }
	    }

	    public bool IsReinforcement
	    {
		    get { return IsReinforcementProperty.GetValue(); }
		    set { IsReinforcementProperty.SetValue(value); }
	    }

		public override Transform ContentTransform
		{
			get
			{
				// Content lives under "reinforcement/childs" or "loot/childs"; Unity's Find
				// returns null if the prefab lacks that path.
				return IsReinforcement ? Instance.transform.Find("reinforcement/childs")
										: Instance.transform.Find("loot/childs");
			}
		}

		public override Point PreferableSize
		{
			get
			{
				// Height is the rounded content bounds plus a title height of 55 for reinforcement
				// or 100 otherwise, so 212.6 gives 268 or 313. Width stays 0.
				var bounds   = NGUIMath.CalculateRelativeWidgetBounds(ContentTransform);
				int titleHeight = (IsReinforcement ? 55 : 100);

				return new Point(0,
								 Mathf.RoundToInt(bounds.size.y) + titleHeight);
			}
		}

        /// <summary>
        /// Left empty, so no placeholder units are added.
        /// </summary>
        protected override void AddEmptyUnits(int unitsCount, int added, HorizontalLayout layout)
        {
        }

        protected override void SetNoLossesText()
        {
            MessageNoLost = "[461e1a]" + Language.ReportsMoreDetailed_Dialogs.DuringStayingInLocationYourForcesWerentAttacked;
            MessageLost = GetTitleMainColor() + Language.ReportsMoreDetailed_Dialogs.NoLosses;
        }

	    protected override void SetMessageNoLost()
	    {
		    // The attack count is formatted only when there were attacks; otherwise the "not
		    // attacked" text is used and the count goes unused.
		    var count = Loot != null && Loot.AttacksCount > 0 ? Helper.FormatNumberWithSeparator(Loot.AttacksCount) : string.Empty;

		    MessageNoLost = "[461e1a]" + (Loot != null && Loot.AttacksCount > 0
				    ? string.Format(Language.ReportsMoreDetailed_Dialogs.YourTroopsWereAttackedByEnemyNumberOfAttacks, count)
				    : Language.ReportsMoreDetailed_Dialogs.DuringStayingInLocationYourForcesWerentAttacked);
	    }

	    protected override void SetMessageLost(int lost, int total)
        {
			var totalLost = Helper.FormatNumberWithSeparator(lost);
            var totalValue = Helper.FormatNumberWithSeparator(total);

            // Builds text like "Total loss: 40/200", with the label in the title main color, the
            // lost count in the red tag and "/total" in the green tag.
            MessageLost = GetTitleMainColor() + Language.ReportsMoreDetailed_Dialogs.TotalLoss + ":[-] "
                + GetTitleRedColor() + totalLost + "[-]" + GetTitleGreenColor() + "/" + totalValue + "[-]";
        }

        protected override string GetTitleMainColor()
        {
            return "[909bb0]";
        }

        protected override string GetTitleRedColor()
        {
            return "[a22d0a]";
        }

        protected override string GetTitleGreenColor()
        {
            return "[304f1c]";
        }

        protected override string GetReinforcementFirstColor()
        {
            return "[909bb0]";
        }

        protected override string GetReinforcementSecondColor()
        {
            return "[c6c2c2]";
        }
    }
}
