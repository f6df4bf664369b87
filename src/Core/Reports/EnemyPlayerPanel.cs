using Data;

/// <summary>
/// Another player (data "statistic"), from a report's name: the player's statistics, hero and a letter
/// to the player in tabs, and a letter to the alliance's leader where the player does not lead it.
/// </summary>
public class EnemyPlayerPanel : DialogControl
{
	public EnemyPlayerPanel()
		: base("EnemyPlayerPanel")
	{
	}

	/// <summary>Opens the player of the id as the server gives it; nothing opens where it refuses.</summary>
	public static void Open(long userId)
	{
		UserStatistic statistic = CoreBase.Server.Profile.Get(userId);
		if (statistic == null)
		{
			return;
		}
		PanelData data = new PanelData();
		data.Set("statistic", statistic);
		PanelManager.Instance.OpenPanel(IoCSetup.Resolve<EnemyPlayerPanel>(), data);
	}

	protected override void CreateControls()
	{
		UserStatistic statistic = Data.Get<UserStatistic>("statistic");
		Caption = statistic.User.Name;
		TabControl tabs = AddTabControl();
		AddTab(tabs, Language.Information_AboutOtherPlayers_Dialog.Tab_Player, IoCSetup.Resolve<EnemyPlayerStatsControl>());
		AddTab(tabs, Language.Information_AboutOtherPlayers_Dialog.Tab_Hero, IoCSetup.Resolve<EnemyHeroTabControl>(statistic));
		AddTab(tabs, Language.Information_AboutOtherPlayers_Dialog.Tab_Mail, IoCSetup.Resolve<EnemyPlayerMailControl>(statistic));
		AllianceData alliance = statistic.User.Alliance;
		if (alliance != null && alliance.Leader.Id != statistic.User.Id)
		{
			AddTab(tabs, Language.Common.WriteToLeader, IoCSetup.Resolve<EnemyAllianceLeaderWriteMailControl>());
		}
	}

	protected virtual TabControl AddTabControl()
	{
		return (TabControl)AddChild(new TabControl());
	}

	private void AddTab(TabControl tabs, string caption, DynamicControl content)
	{
		content.Data = Data;
		tabs.AddTab(caption, content);
	}
}
