/*
 * League list control that places the league name at one of two fixed offsets and loads the
 * current user's avatar into AvatarProperty.
 */
using Braredex.Vikings.Server.API.Dictionary;
using UnityEngine;

namespace Veltelix {
    public class CompetitionLeaguesListControl : global::CompetitionLeaguesListControl {
        public CompetitionLeaguesListControl (CompetitionLeagueType selectedLeague) : base(selectedLeague) {
        }

        /// <summary>
        /// The short and full positions differ only in y, -120 against -155, so the full layout
        /// sits 35 units lower.
        /// </summary>
        protected override void LeagueShortPosition() {
            LeagueNamePosition = new Vector2(9, -120);
        }

        protected override void LeagueFullPosition() {
            LeagueNamePosition = new Vector2(9, -155);
        }

        protected override void SetPlayerAvatar() {
            Helper.LoadUserAvatar(CoreBase.Game.User.Avatar, AvatarProperty);
        }
    }
}
