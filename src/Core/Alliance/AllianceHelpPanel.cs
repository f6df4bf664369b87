using System.Collections.Generic;

/// <summary>The help of the alliance's members: the works of others waiting for help, and the user's own, a tab each.</summary>
public class AllianceHelpPanel : DialogControl
{
	protected readonly List<DynamicControl> _tabs = new List<DynamicControl>();

	public AllianceHelpPanel()
		: base("AllianceHelpPanel")
	{
	}

	/// <summary>Shows the others' works (0) or the user's (1).</summary>
	public void ShowTab(int index)
	{
		for (int i = 0; i < _tabs.Count; i++)
		{
			_tabs[i].Visible = i == index;
		}
	}

	protected override void CreateControls()
	{
		CoreBase.Server.Alliance.Helps();
		Caption = Language.Alliance_PlayerIn_HelpClan_Screen.Win_Name;
		Tabs tabs = (Tabs)AddChild(IoCSetup.Resolve<Tabs>(null, null));
		tabs.AddTab(Language.Alliance_PlayerIn_HelpClan_Screen.Tab_ReceivedRequests).Selected = true;
		tabs.AddTab(Language.Alliance_PlayerIn_HelpClan_Screen.Tab_YourRequests);
		_tabs.Add(AddChild(IoCSetup.Resolve<AllianceHelpForOthersTab>()));
		_tabs.Add(AddChild(IoCSetup.Resolve<AllianceMyHelpTab>()));
		tabs.TabSelected += ShowTab;
		ShowTab(0);
	}
}
