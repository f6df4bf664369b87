/// <summary>The user's alliance's battle statistics.</summary>
public class AllianceStatisticsPanel : DialogControl
{
	public AllianceStatisticsPanel()
		: base("AllianceStatisticsPanel")
	{
	}

	protected override void CreateControls()
	{
		Caption = Language.Alliance_PlayerIn_Statistics_Screen.Win_Name;
		// The user's alliance is read once, at creation. Its Id is cast to int for the content's
		// constructor and passed along with true.
		AddChild(IoCSetup.Resolve<AllianceStatisticsPanelContent>((int)CoreBase.Game.User.Alliance.Id, true));
	}
}
