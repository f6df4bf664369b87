/*
 * Competition description control. For clan tournaments only, it loads a prefab variant with an
 * extra warning label and fills that label with a localized notice. The _warning flag set in the
 * constructor tells PreferableSize whether to measure that second label.
 */
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix {
    public class CompetitionDescriptionControl : global::CompetitionDescriptionControl {
        /// <summary>
        /// True only for ClansTournament, the same test that picked the warning prefab.
        /// </summary>
        private bool _warning;

        public CompetitionDescriptionControl (CompetitionsType competitionsType) : base (competitionsType, competitionsType == CompetitionsType.ClansTournament ? "Competitions/CompetitionDescriptionControlWithWarning" : "Competitions/CompetitionDescriptionControl") {
            if(competitionsType == CompetitionsType.ClansTournament) {
                _warning = true;
                AllianceWarningText = Language.DailyCompetitions_Dialog.PointsJarlsWhoJoinedTheClanAfterCompetitionNotCountTheTotalClanPoints;
            }
        }

        /// <summary>
        /// Bindable backing value for AllianceWarningText.
        /// </summary>
        private readonly EZData.Property<string> _privateAllianceWarningTextProperty = new EZData.Property<string>();

        public EZData.Property<string> AllianceWarningTextProperty {
            get {
                return _privateAllianceWarningTextProperty;
            }
        }

         public string AllianceWarningText {
            get {
                return AllianceWarningTextProperty.GetValue();
            }
            set {
                AllianceWarningTextProperty.SetValue(value);
            }
        }

        /// <summary>
        /// Width is fixed at 768. Height is the "Text" child height, plus the "AllianceWarningText"
        /// child height when _warning is set, plus 45. For example, 120 and 30 give (768, 195).
        /// Both children are looked up by name in the prefab.
        /// </summary>
        public override Point PreferableSize {
            get {
                var text = Instance.transform.Find("Text");
                var bounds = NGUIMath.CalculateRelativeWidgetBounds(text);

                // The cast drops fractions, so 120.7 becomes 120.
                int height = (int)bounds.size.y;

                if(_warning) {
                    text = Instance.transform.Find("AllianceWarningText");
                    bounds = NGUIMath.CalculateRelativeWidgetBounds(text);

                    height += (int)bounds.size.y;
                }

                return new Point(768, height + 45);
            }
        }
    }
}
