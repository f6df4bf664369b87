/*
 * Narrows the base help tab to entries whose UserId equals the current user's Id, adding an
 * explanatory header above them and its own text for an empty list.
 */
using Data;

/// <summary>The user's works waiting for the members' help.</summary>
public class AllianceMyHelpTab : AllianceHelpTab
{
	public AllianceMyHelpTab()
		: base("AllianceMyHelpTab")
	{
	}

	protected override string EmptyText
	{
		get { return Language.Alliance_PlayerIn_HelpClan_Screen.YouHaventRequestedHelp; }
	}

	protected override bool Shows(AllianceHelpData help)
	{
		return help.UserId == CoreBase.Game.User.Id;
	}

	protected override void AddHeader()
	{
		AddChild(new TextMessageBlock(Language.Alliance_PlayerIn_HelpClan_Screen.HereYouCanAskYourClansmenHelp_Text));
	}
}
