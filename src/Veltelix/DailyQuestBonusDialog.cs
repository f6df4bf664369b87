/*
 * Daily quest bonus dialog whose bottom spacing hook adds nothing.
 */
namespace Veltelix
{
    public class DailyQuestBonusDialog : global::DailyQuestBonusDialog {
        public DailyQuestBonusDialog() {
        }

        protected override void AddBottomSpacing(DynamicControl bg) {
        }
    }
}
