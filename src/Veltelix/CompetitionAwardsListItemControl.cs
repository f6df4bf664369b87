/*
 * Award list item that wraps its title and count in fixed colour tags before handing them to the
 * base Title and Count.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix {
    public class CompetitionAwardsListItemControl : global::CompetitionAwardsListItemControl {
        public CompetitionAwardsListItemControl (int presentValue, PresentType presentType, ResourceType resourceType = default(ResourceType), bool increment = true, bool alternateTextColour = false) : base(presentValue, presentType, resourceType, increment, alternateTextColour) {
        }

        public CompetitionAwardsListItemControl (Data.PresentData present, bool alternateTextColour = false) : base(present, alternateTextColour){
        }

        /// <summary>
        /// Setter only. A title "Gold" is stored as "[461e1a]Gold[-]".
        /// </summary>
        protected override string TitleText {
            set {
                Title = "[461e1a]" + value + "[-]";
            }
        }

        /// <summary>
        /// A count "500" is stored as "[6b3005]500[-]".
        /// </summary>
        protected override string CountValue {
            set {
                Count = "[6b3005]" + value + "[-]";
            }
        }
    }
}
