using Data;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix {
    public class SpecialCompetitionListItemContainer : global::SpecialCompetitionListItemContainer {
        /// <summary>
        /// Default height of 148 is 3 more than the normal competition item.
        /// </summary>
        public SpecialCompetitionListItemContainer (CompetitionData competitionData, int h = 768, int w = 148) : base(competitionData, h, w) {

        }
    }
}
