/*
 * Color codes and the localized new-level text used by NewHeroLevelPanel when it builds its level
 * and reward strings. The colors are bare hex values that callers wrap in brackets.
 */
using Data;

namespace Veltelix
{
    
    public class NewHeroLevelPanelConst
    {
        public const string RewardPointColor = "5fcdf1";
        public const string RewardSeparatorColor = "5fcdf1";
        public const string RewardMonsterPointColor = "8fca66";

        public static string NewLevelText
        {
            get { return Language.GettingLevel_Dialog.NewLevel; }
        }
    }
}
