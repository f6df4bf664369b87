/*
 * Special competition item container that defaults to 768 by 148, three units taller than the
 * regular competition item container.
 */
using Data;
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix {
    public class SpecialCompetitionListItemContainer : global::SpecialCompetitionListItemContainer {
        public SpecialCompetitionListItemContainer (CompetitionData competitionData, int width = 768, int height = 148) : base(competitionData, width, height) {

        }
    }
}
