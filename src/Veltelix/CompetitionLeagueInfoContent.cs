/*
 * League info content that removes both border spacing and small spacing by overriding each with
 * an empty body.
 */
using Braredex.Vikings.Server.API.Dictionary;

namespace Veltelix {
    public class CompetitionLeagueInfoContent : global::CompetitionLeagueInfoContent {
        public CompetitionLeagueInfoContent (CompetitionLeagueType leagueType) : base (leagueType) {
        }
        
        protected override void AddBorderSpacing () {
            //do nothing
        }
        
        protected override void AddSmallSpacing () {
            //do nothing
        }
    }
}
