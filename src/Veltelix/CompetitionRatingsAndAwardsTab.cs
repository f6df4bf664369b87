/*
 * Ratings-and-awards tab built on the EmptyControlWithBackgroundAndTopBorder prefab, with a
 * TopBorderControl added at position -1.
 */
namespace Veltelix {
    public class CompetitionRatingsAndAwardsTab : global::CompetitionRatingsAndAwardsTab {
        public CompetitionRatingsAndAwardsTab () : base("EmptyControlWithBackgroundAndTopBorder") {
        }

        protected override void TopBorder () {
            AddChild(new TopBorderControl (), -1);    
        }
    }
}
