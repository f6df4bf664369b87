using Data;

/// <summary>The other members' works waiting for help, under the user's points for helping and the help of all.</summary>
public class AllianceHelpForOthersTab : AllianceHelpTab
{
	public AllianceHelpForOthersTab()
		: base("AllianceHelpForOthersTab")
	{
	}

	protected override string EmptyText
	{
		get { return Language.Alliance_PlayerIn_HelpClan_Screen.RequestsForAssistanceNo; }
	}

	protected override bool Shows(AllianceHelpData help)
	{
		return help.UserId != CoreBase.Game.User.Id;
	}

	protected override void AddHeader()
	{
		AddChild(IoCSetup.Resolve<AllianceHelpAllContent>());
	}
}
