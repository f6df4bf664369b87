/*
 * Builds the achievement-unlocked popup title from colour-tagged localized text, naming the
 * achievement through its mapped id.
 */
namespace Veltelix
{
	internal class AchievementUnlockedContent : global::AchievementUnlockedContent
	{
		public AchievementUnlockedContent(string achievement, int steps)
				: base(achievement, steps)
		{
		}

		protected override string FormatTitle()
		{
			if (!string.IsNullOrEmpty(_achievement))
				return string.Format("[838181]" + Language.GooglePlay_Dialog.PlayerGotAchievment + "[-]",
									 "[c6c2c2]" + Language.GooglePlay_Dialog.Achievements_Name[
																																																GoogleAchievementManager.GetAchievementId(_achievement)] + "[-]");
			else
				return "[838181]" + "@Achievement unlocked" +
					   "[-]" + "\n" +
					   "[c6c2c2]" + "Unknown achievement@" +
					   "[-]";
		}
	}
}
