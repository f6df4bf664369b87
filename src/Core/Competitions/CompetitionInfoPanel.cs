using Braredex.Vikings.Server.API.Dictionary;

/// <summary>A competition opened from the list: a tab of its info and leagues, and one of its rating and awards.</summary>
public class CompetitionInfoPanel : DialogControl
{
	protected CompetitionInfoTab _infoTab;
	protected CompetitionRatingsAndAwardsTab _ratingsTab;

	public CompetitionInfoPanel()
		: base("Competitions/CompetitionInfoPanel")
	{
	}

	/// <summary>The competition the panel was opened with.</summary>
	public CompetitionData Competition { get; private set; }

	/// <summary>Shows the info (0) or the rating and awards (1).</summary>
	public void ShowTab(int index)
	{
		_infoTab.Visible = index == 0;
		_ratingsTab.Visible = index == 1;
	}

	protected override void CreateControls()
	{
		Competition = Data.Get<CompetitionData>("competition");
		Caption = CompetitionManager.GetName(Competition);
		TopBorder();
		Tabs tabs = (Tabs)AddChild(IoCSetup.Resolve<Tabs>(null, null));
		tabs.AddTab(Language.DailyCompetitions_Dialog.Tab_Info).Selected = true;
		tabs.AddTab(Language.DailyCompetitions_Dialog.Tab_Rating);
		_infoTab = (CompetitionInfoTab)AddChild(IoCSetup.Resolve<CompetitionInfoTab>());
		_ratingsTab = (CompetitionRatingsAndAwardsTab)AddChild(IoCSetup.Resolve<CompetitionRatingsAndAwardsTab>());
		tabs.TabSelected += ShowTab;
		ShowTab(0);
	}

	protected virtual void TopBorder()
	{
	}
}
