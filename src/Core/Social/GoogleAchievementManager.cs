using Newtonsoft.Json.Linq;

/// <summary>The achievements of the game service: their numbers, and the unlocked ones the server reports, shown.</summary>
public static class GoogleAchievementManager
{
	/// <summary>The achievement's number, the index of its name; -1 for one the dictionary does not know.</summary>
	public static int GetAchievementId(string achievement)
	{
		return CoreBase.Game.BonusManager.Achievements.IndexOf(achievement);
	}

	/// <summary>Opens the content of each achievement the server's answer reports unlocked.</summary>
	public static void ShowUnlocked(JArray achievements)
	{
		foreach (JObject unlocked in achievements ?? new JArray())
		{
			string achievement = (string)unlocked["achievement"];
			PanelManager.Instance.OpenPanel(IoCSetup.Resolve<AchievementUnlockedContent>(GetAchievementId(achievement) < 0 ? null : achievement, (int)unlocked["steps"]));
		}
	}
}
