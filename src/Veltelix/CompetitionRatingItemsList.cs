/*
 * Rating items list with a cached preferred size and a kingdom line in two colour tags.
 */
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix {
    public class CompetitionRatingItemsList : global::CompetitionRatingItemsList {
        public CompetitionRatingItemsList (
            CompetitionMemberData member, CompetitionData competitionData, CompetitionsType type) : base(member, competitionData, type){
        }

        /// <summary>
        /// Re-measured only while the content is active in the hierarchy or before the first
        /// measure. Otherwise the cached size is returned, so a hidden list keeps its last height.
        /// Height is the rounded content height plus 93, and width is 0.
        /// </summary>
        public override Point PreferableSize {
            get {
                if(ContentTransform.gameObject.activeInHierarchy || _oldSize == null) {
                    var bounds = NGUIMath.CalculateRelativeWidgetBounds(ContentTransform);

                    _oldSize = new Point(0, Mathf.RoundToInt (bounds.size.y) + 93);
                }

                return _oldSize;
            }
        }

        protected override void SetInformationText(string kingdomName) {
            // The localized label takes one colour and the kingdom name another, separated by a
            // space.
            Information = string.Format("[461e1a]{0}[-] [6b3005]{1}[-]", Language.DailyCompetitions_Dialog.KingdomN, kingdomName);
        }
    }
}
