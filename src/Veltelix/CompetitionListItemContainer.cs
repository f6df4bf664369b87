/*
 * Competition list item container that only changes the default size to 768 by 145 and passes
 * everything to the base.
 */
using Data;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix {
    public class CompetitionListItemContainer : global::CompetitionListItemContainer {
        public CompetitionListItemContainer (CompetitionData competitionData, int width = 768, int height = 145) : base(competitionData, width, height) {

        }
    }
}
